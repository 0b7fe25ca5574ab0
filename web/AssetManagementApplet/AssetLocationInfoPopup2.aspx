<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<p>The location entered differs from the location of the asset's address.</p>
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
<wc:GroupBox ID="gbAssetLocation" runat="server" Text="Location of the address">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="AssetLocation.Area" ReadOnly="true" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="AssetLocation.SubArea" ReadOnly="true" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="AssetLocation.District" ReadOnly="true" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="AssetLocation.Location" ReadOnly="true" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="AssetLocation.MapNumber" ReadOnly="true" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="AssetLocation.Parcel.ParcelID" ReadOnly="true" />
  <wc:EditBox ID="EBXCoord" runat="server" Label="X Coordinate" Bind="AssetLocation.XCoordinate" ReadOnly="true" />
  <wc:EditBox ID="EBYCoord" runat="server" Label="Y Coordinate" Bind="AssetLocation.YCoordinate" ReadOnly="true" />
  <wc:EditBox ID="EBZCoord" runat="server" Label="Z Coordinate" Bind="AssetLocation.ZCoordinate" ReadOnly="true" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnFillBlanks" runat="server" Text="Fill the blanks from the address" Method="OnAssetLocationInfoPopup2Button1" />
  <wc:Button ID="btnUseAddress" runat="server" Text="Use the address's location" Method="OnAssetLocationInfoPopup2Button2" />
  <wc:Button ID="btnKeep" runat="server" Text="Keep the location entered" Method="OnAssetLocationInfoPopup2Button3" />
</wc:NavigationBar>
</asp:Content>
