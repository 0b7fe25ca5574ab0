<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SLSViewer_Associated" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerLiftStation.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerLiftStation.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerLiftStation.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerLiftStation.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerLiftStation.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerLiftStation.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSewerMain" runat="server" Label="Sewer Main" Bind="SewerLiftStation.SewerMain.ID" />
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerLiftStation.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerLiftStation.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerLiftStation.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerLiftStation.StreetSegment.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
