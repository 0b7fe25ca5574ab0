<%@ Control Language="C#" %>
<wc:Grid ID="gdPumps" runat="server">
  <wc:GridColumn ID="gcID" runat="server" Caption="Pump" />
  <wc:GridColumn ID="gcPumpType" runat="server" Caption="Unit Type" />
  <wc:GridColumn ID="gcDescription" runat="server" Caption="Description" />
  <wc:GridColumn ID="gcSerialNumber" runat="server" Caption="Serial Number" />
  <wc:GridColumn ID="gcDischargeSize" runat="server" Caption="Discharge Size" />
  <wc:GridColumn ID="gcFlow" runat="server" Caption="Flow" />
</wc:Grid>
