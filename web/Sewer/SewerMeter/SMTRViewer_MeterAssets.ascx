<%@ Control Language="C#" %>
<p>The components the meter holds.</p>
<wc:Grid ID="gComponents" runat="server">
  <wc:GridColumn ID="gcID" runat="server" Caption="Unit ID" />
  <wc:GridColumn ID="gcDesc" runat="server" Caption="Description" />
</wc:Grid>
