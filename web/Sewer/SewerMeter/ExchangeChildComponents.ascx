<%@ Control Language="C#" %>
<wc:Grid ID="gExchangeComponents" runat="server" KeyColumn="gcAssetKey" OnRowUpdateRuleId="OnExchangeChildComponentUpdate">
  <wc:GridColumn ID="gcREMOVEDID" runat="server" Caption="Removed Component" />
  <wc:GridColumn ID="gcINSTALLEDID" runat="server" Caption="Installed Component" Editable="true" />
</wc:Grid>
