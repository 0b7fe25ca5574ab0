<%@ Control Language="C#" %>
<wc:Grid ID="gInstalledComponents" runat="server" KeyColumn="gcAssetKey">
  <wc:GridColumn ID="gcID" runat="server" Caption="Child Component" />
  <wc:GridColumn ID="gcDesc" runat="server" Caption="Description" />
</wc:Grid>
