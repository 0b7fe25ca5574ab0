<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMSViewer_Associated" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerMiscellaneous.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMiscellaneous.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerMiscellaneous.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerMiscellaneous.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerMiscellaneous.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerMiscellaneous.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSewerMain" runat="server" Label="Sewer Main" Bind="SewerMiscellaneous.SewerMain.ID" />
  <wc:AssetControl ID="ACServiceLine" runat="server" Label="Service Line" Bind="SewerMiscellaneous.ServiceLine.ID" />
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerMiscellaneous.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerMiscellaneous.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerMiscellaneous.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerMiscellaneous.StreetSegment.ID" />
  <wc:AssetControl ID="ACIntersection" runat="server" Label="Intersection" Bind="SewerMiscellaneous.Intersection.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
