<%@ Control Language="C#" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerBackflowPreventer.UnitType.Code" />
  <wc:EditBox ID="EBManufacturer" runat="server" Label="Manufacturer" Bind="SewerBackflowPreventer.Manufacturer" />
  <wc:EditBox ID="EBModelNumber" runat="server" Label="Model Number" Bind="SewerBackflowPreventer.ModelNumber" />
  <wc:EditBox ID="EBSize" runat="server" Label="Size" Bind="SewerBackflowPreventer.Size" />
  <wc:DropDownBox ID="ddbSizeUOM" runat="server" Label="Size Unit" Bind="SewerBackflowPreventer.SizeUOM" />
</wc:GroupBox>
