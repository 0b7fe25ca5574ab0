<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMRViewer_Associated" %>
<wc:GroupBox ID="gbRegister" runat="server" Text="Register">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Register Type" Bind="SewerMeterRegister.UnitType.Code" />
  <wc:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="SewerMeterRegister.Manufacturer" />
  <wc:EditBox ID="EBModelNo" runat="server" Label="Model Number" Bind="SewerMeterRegister.ModelNumber" />
  <wc:EditBox ID="EBSerialNo" runat="server" Label="Serial Number" Bind="SewerMeterRegister.SerialNumber" />
  <wc:EditBox ID="ebDials" runat="server" Label="Number of Dials" Bind="SewerMeterRegister.NumberOfDials" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBManufactured" runat="server" Label="Manufactured Date" Bind="SewerMeterRegister.ManufacturedDate" />
  <wc:EditBox ID="EBPurchased" runat="server" Label="Purchased Date" Bind="SewerMeterRegister.PurchasedDate" />
  <wc:EditBox ID="EBInstalled" runat="server" Label="Installed Date" Bind="SewerMeterRegister.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMeterRegister.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerMeterRegister.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerMeterRegister.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerMeterRegister.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerMeterRegister.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
