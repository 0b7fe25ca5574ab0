<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server" />
