<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="uc" TagName="AddressLocation" Src="AssetLocationOfAddress.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<p>The location entered for the new asset differs from the location of its address.</p>
<wc:GroupBox ID="gbEquipLocation" runat="server" Text="Location entered">
  <wc:EditBox ID="EBEquipArea" runat="server" Label="Area" ReadOnly="true" />
  <wc:EditBox ID="EBEquipSubArea" runat="server" Label="Sub Area" ReadOnly="true" />
  <wc:EditBox ID="EBEquipDistrict" runat="server" Label="District" ReadOnly="true" />
  <wc:EditBox ID="EBEquipLocation" runat="server" Label="Location" ReadOnly="true" />
  <wc:EditBox ID="EBEquipMapNumber" runat="server" Label="Map Number" ReadOnly="true" />
  <wc:EditBox ID="EBEquipParcel" runat="server" Label="Parcel" ReadOnly="true" />
  <wc:EditBox ID="EBEquipXCoord" runat="server" Label="X Coordinate" ReadOnly="true" />
  <wc:EditBox ID="EBEquipYCoord" runat="server" Label="Y Coordinate" ReadOnly="true" />
  <wc:EditBox ID="EBEquipZCoord" runat="server" Label="Z Coordinate" ReadOnly="true" />
</wc:GroupBox>
<uc:AddressLocation ID="ucAddressLocation" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnFillBlanks" runat="server" Text="Fill the blanks from the address" Method="OnAssetLocationPopup2Button1" />
  <wc:Button ID="btnUseAddress" runat="server" Text="Use the address's location" Method="OnAssetLocationPopup2Button2" />
  <wc:Button ID="btnKeep" runat="server" Text="Keep the location entered" Method="OnAssetLocationPopup2Button3" />
</wc:NavigationBar>
</asp:Content>
