<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMNViewer_Associated" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerMain.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMain.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerMain.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerMain.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerMain.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerMain.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerMain.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerMain.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerMain.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerMain.StreetSegment.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
