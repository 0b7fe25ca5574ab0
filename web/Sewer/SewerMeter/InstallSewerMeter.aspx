<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="gbMeter" runat="server" Text="Meter">
  <wc:EditBox ID="ebAssetId" runat="server" Label="Meter ID" Bind="Asset.ID" Required="true" Method="OnTextChangeInstallableAssetId" />
  <wc:Button ID="btnAssetSearch" runat="server" Text="Find Meter" Method="OnClickInstallableAssetPopUp" />
  <wc:Button ID="lblCreateMeter" runat="server" Text="Create Meter" Method="OnOpenCreateMeter" />
  <wc:Button ID="btnMeterInfo" runat="server" Text="Meter Info Viewer" Method="OnOpenMeterInfoViewer" />
  <wc:AssetControl ID="ACInstallRegister_SearchEdit_ebID" runat="server" Label="Register" Bind="SewerMeter.LowRegister.ID" ReadOnly="true" />
  <wc:AssetControl ID="ACMeterComp_SearchEdit_ebID" runat="server" Label="Meter Component" Bind="SewerMeter.MeterComponent.ID" ReadOnly="true" />
  <wc:Grid ID="gComponents" runat="server" KeyColumn="gcAssetKey">
    <wc:GridColumn ID="gcID" runat="server" Caption="Component" />
    <wc:GridColumn ID="gcDesc" runat="server" Caption="Description" />
  </wc:Grid>
</wc:GroupBox>
<wc:GroupBox ID="gbInstall" runat="server" Text="Installation">
  <wc:EditBox ID="ebInstalledDate" runat="server" Label="Installed Date" Bind="SewerMeter.InstalledDate" Required="true" />
  <wp:AddressControl ID="AddressControl" runat="server" Bind="SewerMeter.Address.AddressKey" EntryApplet="Welririx.Property.AddressFullApplet" />
  <wc:Button ID="btnAddress" runat="server" Text="Check Address" Method="OnClickAddressInfoviewer" />
  <wc:EditBox ID="ebAddressKey" runat="server" Label="Address Key" Bind="SewerMeter.Address.AddressKey" ReadOnly="true" />
  <wc:EditBox ID="ebPosition" runat="server" Label="Position" Bind="SewerMeter.Position" />
  <wc:EditBox ID="ebServiceStatus" runat="server" Label="Service Status" Bind="SewerMeter.ServiceStatus.Code" />
</wc:GroupBox>
<wc:GroupBox ID="gbReading" runat="server" Text="Reading">
  <wc:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" />
  <wc:CheckBox ID="chkZeroReading" runat="server" Label="Zero Reading" />
  <wc:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record a zero reading" Method="OnClickSetZeroReading" />
  <wc:EditBox ID="ebReadingSource" runat="server" Label="Reading Source" Bind="MeterReading.Source.Code" />
  <wc:EditBox ID="ebReadBy" runat="server" Label="Read By" Bind="MeterReading.ReadBy.EmployeeID" />
  <wc:EditBox ID="ebReaderCode" runat="server" Label="Reader Code" Bind="MeterReading.ReaderCode.Code" />
  <wc:EditBox ID="ebReason" runat="server" Label="Reason" Bind="MeterReading.Reason.Code" />
  <wc:EditBox ID="ebFieldNotes" runat="server" Label="Field Notes" Bind="MeterReading.FieldNotes" TextMode="MultiLine" Rows="3" Columns="60" />
</wc:GroupBox>
<wc:NavigationBar ID="nbInstall" runat="server">
  <wc:Button ID="btnInstall" runat="server" Text="Install" Method="OnClickSave" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
</wc:NavigationBar>
</asp:Content>
