<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.RemoveSewerMeter" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupArea ID="GroupArea1" runat="server" Text="Meter">
  <wc:EditBox ID="ebAssetID" runat="server" Label="Meter ID" Bind="Asset.ID" Required="true" Method="OnTextChangeAssetID" />
  <wc:Button ID="btnAssetSearch" runat="server" Text="Find Meter" Method="OnClickRemovableAssetPopup" />
  <wc:Button ID="btnMeterInfo" runat="server" Text="Meter Info Viewer" Method="OnOpenMeterInfoViewer" />
  <wc:EditBox ID="ebRemovalDate" runat="server" Label="Removal Date" Required="true" />
  <wc:EditBox ID="ebRemoveDate" runat="server" Label="Remove Date" Visible="false" />
</wc:GroupArea>
<wc:GroupArea ID="gaAssetInformation" runat="server" Text="Installation">
  <wc:EditBox ID="ebAddress" runat="server" Label="Address" ReadOnly="true" />
  <wc:EditBox ID="ebPosition" runat="server" Label="Position" Bind="SewerMeter.Position" ReadOnly="true" />
  <wc:EditBox ID="ebInstalledDate" runat="server" Label="Installed Date" Bind="SewerMeter.InstalledDate" ReadOnly="true" />
  <wc:EditBox ID="ebServiceStatus" runat="server" Label="Service Status" Bind="SewerMeter.ServiceStatus.Code" />
  <wc:CheckBox ID="chkExpireAsset" runat="server" Label="Expire Meter" Method="OnCheckChangeExpireAsset" />
  <wc:EditBox ID="ebExpiredBy" runat="server" Label="Expired By" Enabled="false" />
  <wc:Button ID="btnExpiredBy" runat="server" Text="Find Employee" Method="OnClickExpiredBy" />
  <wc:EditBox ID="ebExpiredDate" runat="server" Label="Expire Date" Enabled="false" />
</wc:GroupArea>
<wc:GroupArea ID="gaAssetInventory" runat="server" Text="Register and Components">
  <wc:AssetControl ID="ACRemoveRegister_SearchEdit_ebID" runat="server" Label="Register" Bind="SewerMeter.LowRegister.ID" ReadOnly="true" />
  <wc:AssetControl ID="ACMeterComp_SearchEdit_ebID" runat="server" Label="Meter Component" Bind="SewerMeter.MeterComponent.ID" ReadOnly="true" />
  <wc:Grid ID="gComponents" runat="server" KeyColumn="gcAssetKey">
    <wc:GridColumn ID="gcID" runat="server" Caption="Component" />
    <wc:GridColumn ID="gcDesc" runat="server" Caption="Description" />
  </wc:Grid>
</wc:GroupArea>
<wc:GroupArea ID="gaUsageReading" runat="server" Text="Final Reading">
  <wc:EditBox ID="ebReading" runat="server" Label="Reading" Bind="MeterReading.Reading" />
  <wc:CheckBox ID="chkZeroReading" runat="server" Label="Zero Reading" />
  <wc:TextTemplate ID="ttRecordZeroReading" runat="server" Text="Record a zero reading" Method="OnClickSetZeroReading" />
  <wc:EditBox ID="ebReadingSource" runat="server" Label="Reading Source" Bind="MeterReading.Source.Code" />
  <wc:EditBox ID="ebReadBy" runat="server" Label="Read By" Bind="MeterReading.ReadBy.EmployeeID" />
  <wc:EditBox ID="ebReaderCode" runat="server" Label="Reader Code" Bind="MeterReading.ReaderCode.Code" />
  <wc:EditBox ID="ebReason" runat="server" Label="Reason" Bind="MeterReading.Reason.Code" />
  <wc:CheckBox ID="chkEstimated" runat="server" Label="Estimated" Bind="MeterReading.IsEstimate" />
  <wc:CheckBox ID="chkReadyToBill" runat="server" Label="Ready to Bill" Bind="MeterReading.IsReadyToBill" />
  <wc:EditBox ID="ebFieldNotes" runat="server" Label="Field Notes" Bind="MeterReading.FieldNotes" TextMode="MultiLine" Rows="3" Columns="60" />
</wc:GroupArea>
<wc:NavigationBar ID="nbRemoveAsset" runat="server">
  <wc:Button ID="btnRemove" runat="server" Text="Remove" Method="OnClickSave" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
