<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
  <wc:EditBox ID="ebHouseNumber" runat="server" Label="House Number" Bind="Address.HouseNumber" ReadOnly="true" />
  <wc:EditBox ID="ebStreetName" runat="server" Label="Street Name" Bind="Address.StreetName" ReadOnly="true" />
  <wc:EditBox ID="ebCity" runat="server" Label="City" Bind="Address.City" ReadOnly="true" />
  <wc:EditBox ID="ebZipCode" runat="server" Label="Zip Code" Bind="Address.ZipCode" ReadOnly="true" />
  <wc:NavigationBar ID="nbAddress" runat="server">
    <wc:Button ID="btnOK" runat="server" Text="OK" Method="OnClickOK" />
    <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="OnClickCancel" />
  </wc:NavigationBar>
</asp:Content>
