<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerMeterLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Meter Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBMeterID" runat="server" Label="Unit ID" Bind="SewerMeter.ID" />
      <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerMeter.UnitDesc" />
      <wc:EditBox ID="EBMeterType" runat="server" Label="Meter Type" Bind="SewerMeter.UnitType.Code" />
      <wc:Button ID="btnMeterType" runat="server" Text="Find Meter Type" Method="OnMeterTypePopup" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMeter.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMeter.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMeter.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMeter.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMeter.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerMeter.MapNumber" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerMeter.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerMeterInfoViewerApplet">
      <wc:GridColumn ID="gridColumn1" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gridColumn2" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gridColumn3" runat="server" Field="UnitType.Code" Caption="Meter Type" />
      <wc:GridColumn ID="gridColumn4" runat="server" Field="ServiceStatus.Code" Caption="Service Status" />
      <wc:GridColumn ID="gridColumn5" runat="server" Field="Area.Code" Caption="Area" />
    </wc:Grid>
  </wc:TabPage>
</wc:TabPane>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
<wc:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
