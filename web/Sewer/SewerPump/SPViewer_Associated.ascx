<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SPViewer_Associated" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBManufactured" runat="server" Label="Manufactured Date" Bind="SewerPump.ManufacturedDate" />
  <wc:EditBox ID="EBPurchased" runat="server" Label="Purchased Date" Bind="SewerPump.PurchasedDate" />
  <wc:EditBox ID="EBInstalled" runat="server" Label="Installed Date" Bind="SewerPump.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerPump.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerPump.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerPump.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerPump.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerPump.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSewerMain" runat="server" Label="Sewer Main" Bind="SewerPump.SewerMain.ID" />
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerPump.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerPump.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerPump.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerPump.StreetSegment.ID" />
  <wc:AssetControl ID="ACIntersection" runat="server" Label="Intersection" Bind="SewerPump.Intersection.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
