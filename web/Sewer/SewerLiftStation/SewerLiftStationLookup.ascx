<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerLiftStationLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Lift Station Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBLiftStationID" runat="server" Label="Unit ID" Bind="SewerLiftStation.ID" />
      <wc:EditBox ID="EBDescription" runat="server" Label="Description" Bind="SewerLiftStation.UnitDesc" />
      <wc:EditBox ID="EBLiftStationType" runat="server" Label="Unit Type" Bind="SewerLiftStation.UnitType.Code" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerLiftStation.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerLiftStation.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerLiftStation.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerLiftStation.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerLiftStation.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerLiftStation.MapNumber" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerLiftStation.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerLiftStationInfoViewerApplet">
      <wc:GridColumn ID="gridColumn1" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gridColumn2" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gridColumn3" runat="server" Field="UnitType.Code" Caption="Unit Type" />
      <wc:GridColumn ID="gridColumn4" runat="server" Field="ServiceStatus.Code" Caption="Service Status" />
    </wc:Grid>
  </wc:TabPage>
</wc:TabPane>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
<wc:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
