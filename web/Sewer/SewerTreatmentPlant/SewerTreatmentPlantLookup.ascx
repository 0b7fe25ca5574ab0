<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerTreatmentPlantLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Treatment Plant Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBPlantID" runat="server" Label="Unit ID" Bind="SewerTreatmentPlant.ID" />
      <wc:EditBox ID="EBDescription" runat="server" Label="Description" Bind="SewerTreatmentPlant.UnitDesc" />
      <wc:EditBox ID="EBSpecialInstructions" runat="server" Label="Special Instructions" Bind="SewerTreatmentPlant.SpecialInstructions" />
      <wc:EditBox ID="EBPlantType" runat="server" Label="Unit Type" Bind="SewerTreatmentPlant.UnitType.Code" />
      <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerTreatmentPlant.ServiceStatus.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerTreatmentPlant.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerTreatmentPlant.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerTreatmentPlant.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerTreatmentPlant.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerTreatmentPlant.MapNumber" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerTreatmentPlant.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerTreatmentPlantInfoViewerApplet">
      <wc:GridColumn ID="gridColumn1" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gcDescription" runat="server" Field="UnitDesc" Caption="Description" />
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
