<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMCViewer_Associated" %>
<wc:GroupBox ID="gbComponent" runat="server" Text="Component">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Component Type" Bind="SewerMeterComponent.UnitType.Code" />
  <wc:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="SewerMeterComponent.Manufacturer" />
  <wc:EditBox ID="EBModelNo" runat="server" Label="Model Number" Bind="SewerMeterComponent.ModelNumber" />
  <wc:EditBox ID="EBSerialNo" runat="server" Label="Serial Number" Bind="SewerMeterComponent.SerialNumber" />
  <wc:AssetControl ID="ACMaster" runat="server" Label="Master Component" Bind="SewerMeterComponent.MasterComponent.ID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBManufactured" runat="server" Label="Manufactured Date" Bind="SewerMeterComponent.ManufacturedDate" />
  <wc:EditBox ID="EBPurchased" runat="server" Label="Purchased Date" Bind="SewerMeterComponent.PurchasedDate" />
  <wc:EditBox ID="EBInstalled" runat="server" Label="Installed Date" Bind="SewerMeterComponent.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMeterComponent.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerMeterComponent.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerMeterComponent.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerMeterComponent.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerMeterComponent.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
