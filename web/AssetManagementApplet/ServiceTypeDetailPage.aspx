<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Details the inspection type lists</h3>
<wc:Grid ID="gdItems" runat="server" Bind="DetailLinks" CanDelete="true" OnRowDeleteRuleId="OnDeleteItems">
  <wc:GridColumn ID="gc1" runat="server" Field="Detail.Code" Caption="Detail" />
  <wc:GridColumn ID="gc2" runat="server" Field="Detail.Description" Caption="Description" />
  <wc:GridColumn ID="gc3" runat="server" Field="SortOrder" Caption="Order" />
</wc:Grid>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnAdd" runat="server" Text="Add" Method="OnClickAdd" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
