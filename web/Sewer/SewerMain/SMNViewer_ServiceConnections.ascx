<%@ Control Language="C#" %>
<wc:Grid ID="gdServiceConnections" runat="server">
  <wc:GridColumn ID="gcSLID" runat="server" Caption="Service Line" />
  <wc:GridColumn ID="gcDiam" runat="server" Caption="Diameter" />
  <wc:GridColumn ID="gcTapDist" runat="server" Caption="Tap Distance" />
  <wc:GridColumn ID="gcTapDistFrom" runat="server" Caption="From" />
  <wc:GridColumn ID="gcQualifier" runat="server" Caption="Address Qualifier" />
</wc:Grid>
