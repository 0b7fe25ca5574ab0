<%@ Control Language="C#" %>
<wc:GroupBox ID="gbMeters" runat="server" Text="Meters">
  <wc:Grid ID="gMeters" runat="server" KeyColumn="gcAssetKey">
    <wc:GridColumn ID="gcID" runat="server" Caption="Meter" />
    <wc:GridColumn ID="gcType" runat="server" Caption="Register" />
    <wc:GridColumn ID="gcDesc" runat="server" Caption="Description" />
  </wc:Grid>
</wc:GroupBox>
<wc:GroupBox ID="gbComponents" runat="server" Text="Components">
  <wc:Grid ID="gComponents" runat="server" KeyColumn="gcCAssetKey">
    <wc:GridColumn ID="gcCID" runat="server" Caption="Component" />
    <wc:GridColumn ID="gcCDesc" runat="server" Caption="Description" />
  </wc:Grid>
</wc:GroupBox>
