<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Instructions</h3>
<wc:Label ID="lblType" runat="server" Bind="InspType.Description" />
<wc:EditBox ID="ebInstructions" runat="server" Bind="InspType.Instructions" TextMode="MultiLine" Rows="8" Columns="60" ReadOnly="true" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
