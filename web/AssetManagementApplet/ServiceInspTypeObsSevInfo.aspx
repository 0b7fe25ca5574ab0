<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Severities</h3>
<wc:Grid ID="gdItems" runat="server" Bind="ObsSeverity" CanDelete="true" OnRowDeleteRuleId="OnDeleteItems">
  <wc:GridColumn ID="gc1" runat="server" Field="SeverityCode" Caption="Severity" />
  <wc:GridColumn ID="gc2" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gc3" runat="server" Field="Rating" Caption="Rating" />
</wc:Grid>
<wc:EditBox ID="ebCode" runat="server" Label="Severity" Bind="Entry.SeverityCode" Required="true" />
<wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="Entry.Description" />
<wc:EditBox ID="ebRating" runat="server" Label="Rating" Bind="Entry.Rating" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnAdd" runat="server" Text="Add" Method="OnClickAdd" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
