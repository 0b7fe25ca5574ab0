<%@ Control Language="C#" %>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
