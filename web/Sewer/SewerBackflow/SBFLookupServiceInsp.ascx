<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SBFLookupServiceInsp" %>
<wc:GroupBox ID="GroupBox1" runat="server" Text="Search">
  <wc:EditBox ID="ebInspNum" runat="server" Label="Inspection" />
  <wc:EditBox ID="inspTypeEditBox" runat="server" Label="Inspection Type" />
  <wc:AssetControl ID="acAsset" runat="server" Label="Sewer Backflow Preventer" />
  <wc:SearchRange ID="srSchedDate" runat="server" Label="Scheduled" />
  <wc:SearchRange ID="srCompDate" runat="server" Label="Completed" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
<wc:Grid ID="gLookupInsp" runat="server" Method="OpenInspection" CanDelete="true" OnRowDeleteRuleId="OnDeleteInspections" Viewer="Welririx.AssetManagement.Sewer.SBFUpdateServiceInspApplet">
  <wc:GridColumn ID="gcInspection" runat="server" Field="InspectionNumber" Caption="Inspection" />
  <wc:GridColumn ID="gcType" runat="server" Field="InspectionType.Code" Caption="Type" />
  <wc:GridColumn ID="gcAsset" runat="server" Field="Asset.ID" Caption="Sewer Backflow Preventer" />
  <wc:GridColumn ID="gcScheduled" runat="server" Field="ScheduledDate" Caption="Scheduled" />
  <wc:GridColumn ID="gcCompleted" runat="server" Field="CompletedDate" Caption="Completed" />
</wc:Grid>
<wc:SearchGridLayout ID="SearchGridLayout1" runat="server" />
