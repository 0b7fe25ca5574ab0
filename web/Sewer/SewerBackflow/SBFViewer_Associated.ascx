<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SBFViewer_Associated" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerBackflowPreventer.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerBackflowPreventer.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerBackflowPreventer.Ownership.Code" />
  <wc:EditBox ID="EBResponsibility" runat="server" Label="Responsibility" Bind="SewerBackflowPreventer.Responsibility" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerBackflowPreventer.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerBackflowPreventer.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerBackflowPreventer.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSewerMain" runat="server" Label="Sewer Main" Bind="SewerBackflowPreventer.SewerMain.ID" />
  <wc:AssetControl ID="ACServiceLine" runat="server" Label="Service Line" Bind="SewerBackflowPreventer.ServiceLine.ID" />
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerBackflowPreventer.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerBackflowPreventer.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerBackflowPreventer.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerBackflowPreventer.StreetSegment.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
