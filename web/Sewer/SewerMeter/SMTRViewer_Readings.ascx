<%@ Control Language="C#" %>
<wc:Grid ID="gridReading" runat="server" KeyColumn="gcReadingKey" CanAdd="true" OnRowAddRuleId="OnAddMeterReading"
  CanEdit="true" OnRowChangeRuleId="OnEditMeterReading" CanDelete="true" OnRowDeleteRuleId="OnDeleteMeterReading">
  <wc:GridColumn ID="gcReadingDate" runat="server" Caption="Date" />
  <wc:GridColumn ID="gcReading" runat="server" Caption="Reading" />
  <wc:GridColumn ID="gcUsage" runat="server" Caption="Usage" />
  <wc:GridColumn ID="gcBillable" runat="server" Caption="Billable" />
  <wc:GridColumn ID="gcReadBy" runat="server" Caption="Read By" />
  <wc:GridColumn ID="gcSource" runat="server" Caption="Source" />
  <wc:GridColumn ID="gcReason" runat="server" Caption="Reason" />
  <wc:GridColumn ID="gcReaderCode" runat="server" Caption="Reader Code" />
  <wc:GridColumn ID="gcEstimate" runat="server" Caption="Estimate" />
  <wc:GridColumn ID="gcInitial" runat="server" Caption="Initial" />
  <wc:GridColumn ID="gcFinal" runat="server" Caption="Final" />
  <wc:GridColumn ID="gcFieldNotes" runat="server" Caption="Field Notes" />
</wc:Grid>
