<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerMiscellaneousLookup" %>
<wc:Label ID="Label1" runat="server" Text="Sewer Miscellaneous Lookup" />
<wc:TabPane ID="gdSearchTabPane" runat="server">
  <wc:TabPage ID="Search" runat="server" Text="Search">
    <wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
      <wc:EditBox ID="EBMiscID" runat="server" Label="Unit ID" Bind="SewerMiscellaneous.ID" />
      <wc:EditBox ID="EBDescription" runat="server" Label="Description" Bind="SewerMiscellaneous.UnitDesc" />
      <wc:EditBox ID="EBMiscType" runat="server" Label="Type" Bind="SewerMiscellaneous.UnitType.Code" />
      <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerMiscellaneous.Ownership.Code" />
      <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMiscellaneous.Area.Code" />
      <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMiscellaneous.SubArea.Code" />
      <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMiscellaneous.District.Code" />
      <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMiscellaneous.Location.Code" />
      <wc:EditBox ID="EBMapNo" runat="server" Label="Map Number" Bind="SewerMiscellaneous.MapNumber" />
      <wc:EditBox ID="ebServiceRequest" runat="server" Label="Service Request" Visible="false" />
      <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Bind="SewerMiscellaneous.InstalledDate" />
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
    <wc:Grid ID="gdSearch" runat="server" Method="OpenAsset" Viewer="Welririx.AssetManagement.Sewer.SewerMiscellaneousInfoViewerApplet">
      <wc:GridColumn ID="gridColumn1" runat="server" Field="ID" Caption="Unit ID" />
      <wc:GridColumn ID="gcDescription" runat="server" Field="UnitDesc" Caption="Description" />
      <wc:GridColumn ID="gcUnitType" runat="server" Field="UnitType.Code" Caption="Type" />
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
