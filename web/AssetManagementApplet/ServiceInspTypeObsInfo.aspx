<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Observations</h3>
<wc:Grid ID="gdItems" runat="server" Bind="InspTypeObservations" CanDelete="true" OnRowDeleteRuleId="OnDeleteItems" Method="OnClickDetail">
  <wc:GridColumn ID="gc1" runat="server" Field="ObservationCode" Caption="Observation" />
  <wc:GridColumn ID="gc2" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gc3" runat="server" Field="Detail.Description" Caption="Detail" />
</wc:Grid>
<wc:EditBox ID="ebCode" runat="server" Label="Observation" Bind="InspTypeObservation.ObservationCode" Required="true" />
<wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="InspTypeObservation.Description" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnAdd" runat="server" Text="Add" Method="OnClickAdd" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
