<%@ Control Language="C#" %>
<p>The valves on the meter's service line.</p>
<wc:Grid ID="gdValves" runat="server">
  <wc:GridColumn ID="gcID" runat="server" Caption="Unit ID" />
  <wc:GridColumn ID="gcQualifier" runat="server" Caption="Address Qualifier" />
</wc:Grid>
