<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerPumpLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Pump Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBPumpID" runat="server" Label="Unit ID" Bind="SewerPump.ID" />
      <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerPump.UnitDesc" />
      <wc:EditBox ID="EBPumpType" runat="server" Label="Pump Type" Bind="SewerPump.UnitType.Code" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerPump.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerPump.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerPump.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerPump.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerPump.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerPump.MapNumber" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerPump.InstalledDate" />
      <wc:DropDownBox ID="ddbStatus" runat="server" Label="Status">
        <asp:ListItem Value="" Text="All" />
        <asp:ListItem Value="Active" Text="Active" />
        <asp:ListItem Value="Expired" Text="Expired" />
      </wc:DropDownBox>
      <wc:Label ID="lblAddress" runat="server" />
      <wc:UserControlContainer ID="UserControlContainer2" runat="server" />
    </wc:GroupBox>
  </wc:TabPage>
  <wc:TabPage ID="List" runat="server" Text="List">
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerPumpInfoViewerApplet">
      <wc:GridColumn ID="gcID" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gcDescription" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gcUnitType" runat="server" Field="UnitType.Code" Caption="Pump Type" />
      <wc:GridColumn ID="gcServiceStatus" runat="server" Field="ServiceStatus.Code" Caption="Service Status" />
      <wc:GridColumn ID="gcArea" runat="server" Field="Area.Code" Caption="Area" />
    </wc:Grid>
  </wc:TabPage>
</wc:TabPane>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
<wc:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
