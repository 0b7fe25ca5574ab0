<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Detail</h3>
<wc:EditBox ID="ebCode" runat="server" Label="Detail" Bind="ServiceInspDetail.Code" />
<wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="ServiceInspDetail.Description" Required="true" />
<wc:Button ID="btnExisting" runat="server" Text="Choose Existing" Method="OnClickExisting" />
<wc:EditBox ID="ebSortOrder" runat="server" Label="Order" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
