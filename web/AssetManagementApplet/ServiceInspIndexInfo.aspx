<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Indexes</h3>
<wc:Grid ID="gdItems" runat="server" Bind="InspIndexes" CanDelete="true" OnRowDeleteRuleId="OnDeleteItems">
  <wc:GridColumn ID="gc1" runat="server" Field="IndexCode" Caption="Index" />
  <wc:GridColumn ID="gc2" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gc3" runat="server" Field="MinValue" Caption="From" />
  <wc:GridColumn ID="gc4" runat="server" Field="MaxValue" Caption="To" />
</wc:Grid>
<wc:EditBox ID="ebCode" runat="server" Label="Index" Bind="Entry.IndexCode" Required="true" />
<wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="Entry.Description" />
<wc:EditBox ID="ebMinValue" runat="server" Label="From" Bind="Entry.MinValue" />
<wc:EditBox ID="ebMaxValue" runat="server" Label="To" Bind="Entry.MaxValue" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnAdd" runat="server" Text="Add" Method="OnClickAdd" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
