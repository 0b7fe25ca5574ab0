<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerMainLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Main Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBInletID" runat="server" Label="Inlet Unit ID" Bind="SewerMain.ID" />
      <wc:EditBox ID="EBInletType" runat="server" Label="Inlet Type" Bind="SewerMain.UnitIDType.ComponentTypeCode" />
      <wc:AssetControl ID="ACMainFrom" runat="server" Label="From" Bind="SewerMain.UnitIDAsset.ID" />
      <wc:AssetControl ID="ACMainTo" runat="server" Label="To" Bind="SewerMain.UnitID2Asset.ID" />
      <wc:EditBox ID="EBParLineNo" runat="server" Label="Parallel Line Number" Bind="SewerMain.ParallelLineNumber" />
      <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerMain.UnitDesc" />
      <wc:EditBox ID="EBMainType" runat="server" Label="Unit Type" Bind="SewerMain.UnitType.Code" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMain.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMain.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMain.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMain.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMain.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerMain.MapNumber" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerMain.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerMainInfoViewerApplet">
      <wc:GridColumn ID="gcFrom" runat="server" Field="ID" Caption="From" />
      <wc:GridColumn ID="gcTo" runat="server" Field="ID2" Caption="To" />
      <wc:GridColumn ID="gcParLine" runat="server" Field="ParallelLineNumber" Caption="Parallel Line" />
      <wc:GridColumn ID="gridColumn13" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gcUnitType" runat="server" Field="UnitType.Code" Caption="Unit Type" />
    </wc:Grid>
  </wc:TabPage>
</wc:TabPane>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
<wc:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
