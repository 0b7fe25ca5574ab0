<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.RemoveSewerValve" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupArea ID="GroupArea1" runat="server" Text="Valve">
  <wc:EditBox ID="ebAssetID" runat="server" Label="Valve ID" Bind="Asset.ID" Required="true" Method="OnTextChangeAssetID" />
  <wc:Button ID="btnAssetSearch" runat="server" Text="Find Valve" Method="OnClickRemovableAssetPopup" />
  <wc:Button ID="btnAssetInfo" runat="server" Text="Valve Info Viewer" Method="OnOpenAssetInfoViewer" />
  <wc:EditBox ID="ebRemovalDate" runat="server" Label="Removal Date" Required="true" />
  <wc:EditBox ID="ebRemoveDate" runat="server" Visible="false" />
</wc:GroupArea>
<wc:GroupArea ID="gaAssetInformation" runat="server" Text="Installation">
  <wc:EditBox ID="ebAddress" runat="server" Label="Address" ReadOnly="true" />
  <wc:EditBox ID="ebPosition" runat="server" Label="Position" Bind="Asset.Position" ReadOnly="true" />
  <wc:EditBox ID="ebInstalledDate" runat="server" Label="Installed Date" Bind="Asset.InstalledDate" ReadOnly="true" />
  <wc:EditBox ID="ebServiceStatus" runat="server" Label="Service Status" Bind="Asset.ServiceStatus.Code" />
</wc:GroupArea>
<wc:GroupArea ID="gaAssetInventory" runat="server" Visible="false" />
<wc:GroupArea ID="gaUsageReading" runat="server" Visible="false">
  <wc:EditBox ID="ebReading" runat="server" />
  <wc:CheckBox ID="chkZeroReading" runat="server" />
  <wc:TextTemplate ID="ttRecordZeroReading" runat="server" />
</wc:GroupArea>
<wc:NavigationBar ID="nbRemoveAsset" runat="server">
  <wc:Button ID="btnRemove" runat="server" Text="Remove" Method="OnClickSave" />
  <wc:Button ID="btnClear" runat="server" Text="Clear" Method="OnClickClear" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
