<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerRegisterLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Meter Register Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBComponentID" runat="server" Label="Unit ID" Bind="SewerMeterRegister.ID" />
      <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerMeterRegister.UnitDesc" />
      <wc:EditBox ID="EBComponentType" runat="server" Label="Register Type" Bind="SewerMeterRegister.UnitType.Code" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMeterRegister.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMeterRegister.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMeterRegister.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMeterRegister.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMeterRegister.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerMeterRegister.MapNumber" />
      <wc:EditBox ID="EBPumpID" runat="server" Label="Pump ID" Visible="false" />
      <wc:EditBox ID="EBPumpType" runat="server" Label="Pump Type" Visible="false" />
      <wc:EditBox ID="EBMeterID" runat="server" Label="Meter ID" Visible="false" />
      <wc:EditBox ID="EBMeterType" runat="server" Label="Meter Type" Visible="false" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerMeterRegister.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerRegisterInfoViewerApplet">
      <wc:GridColumn ID="gcID" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gcDescription" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gcUnitType" runat="server" Field="UnitType.Code" Caption="Register Type" />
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
