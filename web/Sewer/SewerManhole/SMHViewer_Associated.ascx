<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMHViewer_Associated" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerManhole.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerManhole.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerManhole.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerManhole.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerManhole.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerManhole.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerManhole.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerManhole.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerManhole.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerManhole.StreetSegment.ID" />
  <wc:AssetControl ID="ACIntersection" runat="server" Label="Intersection" Bind="SewerManhole.Intersection.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
