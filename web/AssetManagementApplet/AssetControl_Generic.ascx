<%@ Control Language="C#" %>
<wc:GroupBox ID="gbSearch" runat="server" Text="Find an Asset">
  <wc:EditBox ID="ebAssetID" runat="server" Label="Unit ID" Bind="Asset.ID" />
  <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="Asset.UnitDesc" />
</wc:GroupBox>
<wc:NavigationBar ID="nbSearch" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="OnCancel" />
</wc:NavigationBar>
<wc:Grid ID="sGrid" runat="server" Method="SelectRecord">
  <wc:GridColumn ID="gcID" runat="server" Field="Asset.ID" Caption="Unit ID" />
  <wc:GridColumn ID="gcDescription" runat="server" Field="Asset.UnitDesc" Caption="Description" />
  <wc:GridColumn ID="gcServiceStatus" runat="server" Field="Asset.ServiceStatus.Code" Caption="Service Status" />
  <wc:GridColumn ID="gcAddress" runat="server" Field="Asset.Address" Caption="Address" />
</wc:Grid>
