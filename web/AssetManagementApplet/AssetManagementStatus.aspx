<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnOpen" runat="server" Text="Open in Info Viewer" Method="OnOpenInfoViewer" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClose" />
</wc:NavigationBar>
</asp:Content>
