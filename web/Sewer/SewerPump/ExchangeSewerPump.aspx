<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.ExchangeSewerPump" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupArea ID="ExchangeAssetInformationGroupArea" runat="server" Text="Exchange">
  <wc:EditBox ID="ebExchangeDate" runat="server" Label="Exchange Date" Bind="InstallableAsset.InstalledDate" Required="true" />
</wc:GroupArea>
<wc:GroupArea ID="ExchangeRemovedAssetGroupArea" runat="server" Text="Removed Pump">
  <wc:EditBox ID="ebRemovableAssetId" runat="server" Label="Pump ID" Bind="RemovableAsset.ID" Required="true" Method="OnTextChangeRemovableAssetId" />
  <wc:Button ID="btnRemovableSearch" runat="server" Text="Find Pump" Method="OnClickRemovableAssetPopup" />
  <wc:Button ID="btnRemovableInfo" runat="server" Text="Pump Info Viewer" Method="OnOpenRemovableAssetInfoViewer" />
  <wc:EditBox ID="ebRemovableAssetAddress" runat="server" Label="Address" ReadOnly="true" />
  <wc:EditBox ID="ebRemovableAssetPosition" runat="server" Label="Position" Bind="RemovableAsset.Position" ReadOnly="true" />
  <wc:EditBox ID="ebInstalledDate" runat="server" Label="Installed Date" Bind="RemovableAsset.InstalledDate" ReadOnly="true" />
  <wc:EditBox ID="ebRemovableAssetServiceStatus" runat="server" Label="Service Status" Bind="RemovableAsset.ServiceStatus.Code" />
  <wc:EditBox ID="ebRemovableAssetReading" runat="server" Visible="false" />
  <wc:CheckBox ID="chkRemovableAssetZeroReading" runat="server" Visible="false" />
  <wc:TextTemplate ID="ttOldAssetRecordZeroReading" runat="server" Visible="false" />
</wc:GroupArea>
<wc:GroupArea ID="ExchangeInstalledAssetGroupArea" runat="server" Text="Installed Pump">
  <wc:EditBox ID="ebInstallableAssetId" runat="server" Label="Pump ID" Bind="InstallableAsset.ID" Required="true" Method="OnTextChangeInstallableAssetId" />
  <wc:Button ID="btnInstallableSearch" runat="server" Text="Find Pump" Method="OnClickInstallableAssetPopup" />
  <wc:Button ID="btnInstallableInfo" runat="server" Text="Pump Info Viewer" Method="OnOpenInstallableAssetInfoViewer" />
  <wc:EditBox ID="ebInstallableServiceStatus" runat="server" Label="Service Status" Bind="InstallableAsset.ServiceStatus.Code" />
  <wc:EditBox ID="ebInstallableAssetReading" runat="server" Visible="false" />
  <wc:CheckBox ID="chkInstallableAssetZeroReading" runat="server" Visible="false" />
  <wc:TextTemplate ID="ttRecordZeroReading" runat="server" Visible="false" />
  <wc:TextTemplate ID="ttEstimateReading" runat="server" Visible="false" />
</wc:GroupArea>
<wc:NavigationBar ID="nbExchangeSewerPump" runat="server">
  <wc:Button ID="btnExchange" runat="server" Text="Exchange" Method="OnClickSave" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
<wc:NavigationBar ID="nbExchangeWaterMeter" runat="server" Visible="false" />
</asp:Content>
