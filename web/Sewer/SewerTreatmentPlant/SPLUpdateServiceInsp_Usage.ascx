<%@ Control Language="C#" %>
<wc:Grid ID="gdResourceUsage" runat="server">
  <wc:GridColumn ID="gcRole" runat="server" Caption="Role" />
  <wc:GridColumn ID="gcName" runat="server" Caption="Name" />
  <wc:GridColumn ID="gcHours" runat="server" Caption="Hours" />
</wc:Grid>
