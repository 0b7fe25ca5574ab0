<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.ExchangeSewerMeter" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupArea ID="ExchangeAssetInformationGroupArea" runat="server" Text="Exchange">
  <wc:EditBox ID="ebExchangeDate" runat="server" Label="Exchange Date" Bind="BindedInstallableSewerMeter.InstalledDate" Required="true" />
  <wc:EditBox ID="ebExchangedBy" runat="server" Label="Exchanged By" Bind="InstallableMeterReading.ReadBy.EmployeeID" />
  <wc:EditBox ID="ebReadingSource" runat="server" Label="Reading Source" Bind="InstallableMeterReading.Source.Code" />
  <wc:CheckBox ID="chkInstallMeter" runat="server" Label="Exchange the meter" Enabled="false" CheckedMethod="OnMeterSelected" UncheckedMethod="OnMeterDeselected" />
  <wc:CheckBox ID="chkInstallRegister" runat="server" Label="Exchange the register" Enabled="false" CheckedMethod="OnSingleRegisterSelected" UncheckedMethod="OnSingleRegisterDeselected" />
  <wc:CheckBox ID="chkInstallComponent" runat="server" Label="Exchange the component" Enabled="false" CheckedMethod="OnMeterComponentSelected" UncheckedMethod="OnMeterComponentDeselected" />
  <wc:CheckBox ID="chkInstallChildComp" runat="server" Label="Exchange child components" Enabled="false" CheckedMethod="OnChildComponentsSelected" UncheckedMethod="OnChildComponentsDeselected" />
  <wc:CheckBox ID="chkLocation" runat="server" Label="New units take the location" Bind="BindedInstallableSewerMeter.LocationBasedInformationForNewMeter" />
</wc:GroupArea>
<wc:GroupArea ID="ExchangeRemovedAssetGroupArea" runat="server" Text="Removed Meter">
  <wc:EditBox ID="ebRemovableAssetId" runat="server" Label="Meter ID" Bind="RemovableAsset.ID" Required="true" Method="OnTextChangeRemovableAssetId" />
  <wc:Button ID="btnRemovableSearch" runat="server" Text="Find Meter" Method="OnClickRemovableAssetPopup" />
  <wc:Button ID="btnRemovableInfo" runat="server" Text="Meter Info Viewer" Method="OnOpenRemovableMeterInfoViewer" />
  <wc:EditBox ID="ebRemovableAssetAddress" runat="server" Label="Address" ReadOnly="true" />
  <wc:EditBox ID="ebRemovableAssetPosition" runat="server" Label="Position" Bind="BindedRemovableSewerMeter.Position" ReadOnly="true" />
  <wc:EditBox ID="ebInstalledDate" runat="server" Label="Installed Date" Bind="BindedRemovableSewerMeter.InstalledDate" ReadOnly="true" />
  <wc:EditBox ID="ebRemovableAssetServiceStatus" runat="server" Label="Service Status" Bind="BindedRemovableSewerMeter.ServiceStatus.Code" />
  <wc:AssetControl ID="ACRemovedLowReg_SearchEdit_ebID" runat="server" Label="Register" Bind="BindedRemovableSewerMeter.LowRegister.ID" ReadOnly="true" />
  <wc:AssetControl ID="ACRemovedMeterComp_SearchEdit_ebID" runat="server" Label="Meter Component" Bind="BindedRemovableSewerMeter.MeterComponent.ID" ReadOnly="true" />
  <wc:Grid ID="gRemovedComponents" runat="server" KeyColumn="gcAssetKey">
    <wc:GridColumn ID="gcID" runat="server" Caption="Child Component" />
    <wc:GridColumn ID="gcDesc" runat="server" Caption="Description" />
  </wc:Grid>
  <wc:EditBox ID="ebRemovableAssetReading" runat="server" Label="Final Reading" Bind="RemovableMeterReading.Reading" />
  <wc:CheckBox ID="chkRemovableAssetZeroReading" runat="server" Label="Zero Reading" />
  <wc:TextTemplate ID="ttOldMeterRecordZeroReading" runat="server" Text="Record a zero reading" Method="OnClickSetZeroReadingForRemovableAsset" />
  <wc:EditBox ID="ebRemovableAssetReaderCode" runat="server" Label="Reader Code" Bind="RemovableMeterReading.ReaderCode.Code" />
  <wc:EditBox ID="ebRemovableAssetReason" runat="server" Label="Reason" Bind="RemovableMeterReading.Reason.Code" />
  <wc:CheckBox ID="chkRemovableAssetEstimated" runat="server" Label="Estimated" Bind="RemovableMeterReading.IsEstimate" />
  <wc:CheckBox ID="chkRemovableAssetReadyToBill" runat="server" Label="Ready to Bill" Bind="RemovableMeterReading.IsReadyToBill" />
  <wc:EditBox ID="ebRemovableAssetFieldNotes" runat="server" Label="Field Notes" Bind="RemovableMeterReading.FieldNotes" />
  <wc:CheckBox ID="chkExpireAsset" runat="server" Label="Expire Meter" Method="OnCheckChangeExpireAsset" />
  <wc:EditBox ID="ebExpiredBy" runat="server" Label="Expired By" Enabled="false" />
  <wc:Button ID="btnExpiredBy" runat="server" Text="Find Employee" Method="OnClickExpiredBy" />
  <wc:EditBox ID="ebExpiredDate" runat="server" Label="Expire Date" Enabled="false" />
</wc:GroupArea>
<wc:GroupArea ID="ExchangeInstalledAssetGroupArea" runat="server" Text="Installed Meter">
  <wc:EditBox ID="ebInstallableAssetId" runat="server" Label="Meter ID" Bind="InstallableAsset.ID" Enabled="false" Method="OnTextChangeInstallableAssetId" />
  <wc:Button ID="btnInstallableSearch" runat="server" Text="Find Meter" Method="OnClickInstallableAssetPopup" />
  <wc:Button ID="lblCreateMeter" runat="server" Text="Create Meter" Method="OnCreateMeter" Visible="false" />
  <wc:Button ID="btnInstallableInfo" runat="server" Text="Meter Info Viewer" Method="OnOpenInstallableMeterInfoViewer" />
  <wc:AssetControl ID="ACInstalledLowReg_SearchEdit_ebID" runat="server" Label="Register" Bind="BindedInstallableSewerMeter.LowRegister.ID" Enabled="false" />
  <wc:Button ID="lblCreateRegister" runat="server" Text="Create Register" Method="OnCreateRegister" Visible="false" />
  <wc:AssetControl ID="ACInstalledMeterComp_SearchEdit_ebID" runat="server" Label="Meter Component" Bind="BindedInstallableSewerMeter.MeterComponent.ID" Enabled="false" LookupMethod="OnOpenAssetLookup" />
  <wc:Button ID="lblCreateMeterComponent" runat="server" Text="Create Component" Method="OnCreateMeterComponent" Visible="false" />
  <wc:UserControlContainer ID="uccExchangeComponents" runat="server" />
  <wc:EditBox ID="ebInstallableAssetServiceStatus" runat="server" Label="Service Status" Bind="BindedInstallableSewerMeter.ServiceStatus.Code" />
  <wc:EditBox ID="ebInstallableAssetReading" runat="server" Label="First Reading" Bind="InstallableMeterReading.Reading" />
  <wc:CheckBox ID="chkInstallableAssetZeroReading" runat="server" Label="Zero Reading" />
  <wc:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record a zero reading" Method="OnClickSetZeroReadingForInstallableAsset" />
  <wc:EditBox ID="ebInstallableAssetReaderCode" runat="server" Label="Reader Code" Bind="InstallableMeterReading.ReaderCode.Code" />
  <wc:EditBox ID="ebInstallableAssetReason" runat="server" Label="Reason" Bind="InstallableMeterReading.Reason.Code" />
  <wc:EditBox ID="ebInstallableAssetFieldNotes" runat="server" Label="Field Notes" Bind="InstallableMeterReading.FieldNotes" />
</wc:GroupArea>
<wc:NavigationBar ID="nbExchangeSewerMeter" runat="server">
  <wc:Button ID="btnExchange" runat="server" Text="Exchange" Method="OnClickExchangeAssets" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
