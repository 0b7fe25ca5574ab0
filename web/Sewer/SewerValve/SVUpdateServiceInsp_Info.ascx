<%@ Control Language="C#" %>
<wc:TabPage ID="tpInfo" runat="server">
  <wc:GroupBox ID="GroupBox2" runat="server" Text="Schedule">
    <wc:EditBox ID="scheduledDateEditBox" runat="server" Label="Scheduled" Bind="ServiceInsp.ScheduledDate" />
    <wc:EditBox ID="startDateEditBox" runat="server" Label="Started" Bind="ServiceInsp.StartDate" />
    <wc:EditBox ID="completedDateEditBox" runat="server" Label="Completed" Bind="ServiceInsp.CompletedDate" />
    <wc:EditBox ID="expireDateEditBox" runat="server" Label="Expires" Bind="ServiceInsp.ExpireDate" />
    <wc:EditBox ID="crewEditBox" runat="server" Label="Crew" Bind="ServiceInsp.Crew" />
    <wc:EditBox ID="crewLeaderEditBox" runat="server" Label="Crew Leader" Bind="ServiceInsp.CrewLeader" />
    <wc:EditBox ID="completedByEditBox" runat="server" Label="Completed By" Bind="ServiceInsp.CompletedBy" />
    <wc:EditBox ID="ebPlanKey" runat="server" Label="Plan" Bind="ServiceInsp.PlanKey" />
  </wc:GroupBox>
  <wc:Grid ID="GridIndexes" runat="server" Bind="IndexHistories" Method="OnSelectIndex">
    <wc:GridColumn ID="gcSortOrder" runat="server" Field="TypeIndex.IndexCode" Caption="Index" />
    <wc:GridColumn ID="gcIndexDescription" runat="server" Field="TypeIndex.Description" Caption="Description" />
    <wc:GridColumn ID="gcSafetyMessageKey" runat="server" Field="IndexValue" Caption="Value" />
    <wc:GridColumn ID="gcMinValue" runat="server" Field="TypeIndex.MinValue" Caption="From" />
    <wc:GridColumn ID="gcMaxValue" runat="server" Field="TypeIndex.MaxValue" Caption="To" />
  </wc:Grid>
  <wc:EditBox ID="ebIndexValue" runat="server" Label="Value of the index chosen" />
  <wc:Button ID="btnSetIndex" runat="server" Text="Set Value" Method="OnSetIndexValue" />
</wc:TabPage>
