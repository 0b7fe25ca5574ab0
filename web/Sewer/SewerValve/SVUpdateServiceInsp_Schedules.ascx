<%@ Control Language="C#" %>
<wc:TabPage ID="tpInfo" runat="server">
  <h4>Inspections of the valve</h4>
  <wc:Grid ID="gSVSchedule" runat="server" Bind="AssetInspections">
    <wc:GridColumn ID="gcSafetyMessageKey" runat="server" Field="InspectionNumber" Caption="Inspection" />
    <wc:GridColumn ID="gcSortOrder" runat="server" Field="InspectionType.Code" Caption="Type" />
    <wc:GridColumn ID="gcScheduled" runat="server" Field="ScheduledDate" Caption="Scheduled" />
    <wc:GridColumn ID="gcStarted" runat="server" Field="StartDate" Caption="Started" />
    <wc:GridColumn ID="gcCompleted" runat="server" Field="CompletedDate" Caption="Completed" />
  </wc:Grid>
  <h4>Employees</h4>
  <wc:Grid ID="gEmpSchedule" runat="server">
    <wc:GridColumn ID="gcRole" runat="server" Caption="Role" />
    <wc:GridColumn ID="gcName" runat="server" Caption="Name" />
    <wc:GridColumn ID="gcScheduledOn" runat="server" Field="gcScheduled" Caption="Scheduled" />
  </wc:Grid>
  <h4>Personal equipment</h4>
  <wc:Grid ID="gPeqSchedule" runat="server"><wc:GridColumn ID="gcPeq" runat="server" Caption="Equipment" /></wc:Grid>
  <h4>Equipment</h4>
  <wc:Grid ID="gEqSchedule" runat="server"><wc:GridColumn ID="gcEq" runat="server" Caption="Equipment" /></wc:Grid>
  <h4>Vehicles</h4>
  <wc:Grid ID="gVehSchedule" runat="server"><wc:GridColumn ID="gcVeh" runat="server" Caption="Vehicle" /></wc:Grid>
  <h4>Fleet equipment</h4>
  <wc:Grid ID="gFeqSchedule" runat="server"><wc:GridColumn ID="gcFeq" runat="server" Caption="Equipment" /></wc:Grid>
</wc:TabPage>
