<%@ Control Language="C#" %>
<wc:GroupBox ID="gbNamePlate" runat="server" Text="Name Plate">
  <wc:EditBox ID="EBManufacturer" runat="server" Label="Manufacturer" Bind="SewerMeter.Manufacturer" />
  <wc:EditBox ID="EBModelNo" runat="server" Label="Model Number" Bind="SewerMeter.ModelNumber" />
  <wc:EditBox ID="EBSerialNo" runat="server" Label="Serial Number" Bind="SewerMeter.SerialNumber" />
  <wc:EditBox ID="EBManufactured" runat="server" Label="Manufactured" Bind="SewerMeter.ManufacturedDate" />
  <wc:EditBox ID="EBPurchased" runat="server" Label="Purchased" Bind="SewerMeter.PurchasedDate" />
</wc:GroupBox>
