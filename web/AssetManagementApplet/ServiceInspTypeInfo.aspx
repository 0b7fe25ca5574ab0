<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Inspection type</h3>
<wc:EditBox ID="ebCode" runat="server" Label="Type" Bind="InspType.Code" Required="true" />
<wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="InspType.Description" Required="true" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
