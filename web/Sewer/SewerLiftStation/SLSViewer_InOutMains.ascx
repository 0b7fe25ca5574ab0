<%@ Control Language="C#" %>
<wc:Grid ID="gdInOutMains" runat="server">
  <wc:GridColumn ID="gcID" runat="server" Caption="Main" />
  <wc:GridColumn ID="gcDirection" runat="server" Caption="Flow" />
  <wc:GridColumn ID="gcUpstream" runat="server" Caption="Upstream" />
  <wc:GridColumn ID="gcDownstream" runat="server" Caption="Downstream" />
</wc:Grid>
