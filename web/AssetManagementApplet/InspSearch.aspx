<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Search</h3>
<wc:EditBox ID="ebSearchCode" runat="server" Label="Code" />
<wc:EditBox ID="ebSearchDescription" runat="server" Label="Description" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClose" runat="server" Text="Cancel" Method="OnClickClose" />
</wc:NavigationBar>
<wc:Grid ID="gdResults" runat="server" Method="OnSelect">
  <wc:GridColumn ID="gcCode" runat="server" Caption="Code" />
  <wc:GridColumn ID="gcDescription" runat="server" Caption="Description" />
</wc:Grid>
</asp:Content>
