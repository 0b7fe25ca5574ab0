<%@ Control Language="C#" %>
<wc:Grid ID="gdComponents" runat="server" Bind="SewerLiftStation.SLSLinkComponents" KeyColumn="ComponentType.Code" CanAdd="true" OnRowAddRuleId="AddGridData"
  OnRowUpdateRuleId="UpdateGridData" CanDelete="true" OnRowDeleteRuleId="DeleteGridData">
  <wc:GridColumn ID="gcComponentType" runat="server" Field="ComponentType.Code" Caption="Component Type" Editable="true" />
  <wc:GridColumn ID="gcDescription" runat="server" Field="ComponentType.Description" Caption="Description" />
</wc:Grid>
