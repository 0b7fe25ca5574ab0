<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerNodeLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Node Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBNodeID" runat="server" Label="Unit ID" Bind="SewerNode.ID" />
      <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerNode.UnitDesc" />
      <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerNode.UnitType.Code" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerNode.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerNode.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerNode.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerNode.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerNode.Location.Code" />
      <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerNode.MapNumber" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerNode.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerNodeInfoViewerApplet">
      <wc:GridColumn ID="gridColumn1" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gridColumn2" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gridColumn3" runat="server" Field="UnitType.Code" Caption="Unit Type" />
      <wc:GridColumn ID="gridColumn4" runat="server" Field="ServiceStatus.Code" Caption="Service Status" />
    </wc:Grid>
    <wc:Grid ID="Grid1" runat="server" Visible="false" />
  </wc:TabPage>
</wc:TabPane>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
<wc:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
