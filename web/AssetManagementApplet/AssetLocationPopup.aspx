<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="uc" TagName="AddressLocation" Src="AssetLocationOfAddress.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<p>The new asset has no location of its own. Use the location of its address?</p>
<uc:AddressLocation ID="ucAddressLocation" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnYes" runat="server" Text="Yes" Method="OnAssetLocationPopupYes" />
  <wc:Button ID="btnNo" runat="server" Text="No" Method="OnAssetLocationPopupNo" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
