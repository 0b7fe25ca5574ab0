<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Component types</h3>
<wc:Grid ID="gdItems" runat="server" Bind="InspTypeComps" CanDelete="true" OnRowDeleteRuleId="OnDeleteItems">
  <wc:GridColumn ID="gc1" runat="server" Field="ComponentType.Code" Caption="Component Type" />
  <wc:GridColumn ID="gc2" runat="server" Field="ComponentType.Description" Caption="Description" />
</wc:Grid>
<wc:EditBox ID="ebCode" runat="server" Label="Component Type" Bind="Entry.ComponentType.Code" Required="true" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnAdd" runat="server" Text="Add" Method="OnClickAdd" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
