<%@ Control Language="C#" %>
<wc:Grid ID="gdComponents" runat="server" Bind="SewerTreatmentPlant.SPLLinkComponents" KeyColumn="ComponentType.Code" OnDeleteRuleId="DeleteGridData">
  <wc:GridColumn ID="gcComponentType" runat="server" Field="ComponentType.Code" Caption="Component Type" />
  <wc:GridColumn ID="gcDescription" runat="server" Field="ComponentType.Description" Caption="Description" />
</wc:Grid>
