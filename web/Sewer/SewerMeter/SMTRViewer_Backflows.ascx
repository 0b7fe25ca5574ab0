<%@ Control Language="C#" %>
<p>The backflows on the meter's service line.</p>
<wc:Grid ID="gdBackflows" runat="server">
  <wc:GridColumn ID="gcID" runat="server" Caption="Unit ID" />
  <wc:GridColumn ID="gcQualifier" runat="server" Caption="Address Qualifier" />
</wc:Grid>
