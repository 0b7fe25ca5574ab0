<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Observation</h3>
<wc:EditBox ID="ebCode" runat="server" Label="Observation" Bind="InspTypeObs.ObservationCode" Required="true" />
<wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="InspTypeObs.Description" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
