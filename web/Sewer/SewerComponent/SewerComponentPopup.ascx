<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerComponentPopup" %>
<wc:Label ID="Label1" runat="server" Text="Find a Sewer Meter Component" />
<wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
  <wc:EditBox ID="SearchEdit_EBAssetID" runat="server" Label="Unit ID" Bind="SewerMeterComponent.ID" />
  <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerMeterComponent.UnitDesc" />
  <wc:EditBox ID="EBUnitType" runat="server" Label="Component Type" Bind="SewerMeterComponent.UnitType.Code" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMeterComponent.ServiceStatus.Code" />
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMeterComponent.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMeterComponent.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMeterComponent.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMeterComponent.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerMeterComponent.MapNumber" />
  <wc:SearchRange ID="SearchRange1" runat="server" Label="Installed" Visible="false" />
  <wc:DropDownBox ID="ddbStatus" runat="server" Label="Status">
    <asp:ListItem Value="Active" Text="Active" />
    <asp:ListItem Value="Expired" Text="Expired" />
    <asp:ListItem Value="All" Text="All" />
  </wc:DropDownBox>
  <wc:Label ID="lblAddress" runat="server" />
  <wc:UserControlContainer ID="UserControlContainer2" runat="server" />
</wc:GroupBox>
<wc:Grid ID="sGrid" runat="server" Method="Rule_SelectInGrid">
  <wc:GridColumn ID="gridColumn1" runat="server" Field="SewerMeterComponent.ID" Caption="Unit ID" />
  <wc:GridColumn ID="gridColumn2" runat="server" Field="SewerMeterComponent.UnitDesc" Caption="Description" />
  <wc:GridColumn ID="gcUnitType" runat="server" Field="SewerMeterComponent.UnitType.Code" Caption="Component Type" />
</wc:Grid>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
<wc:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="OnCancel" />
</wc:NavigationBar>
