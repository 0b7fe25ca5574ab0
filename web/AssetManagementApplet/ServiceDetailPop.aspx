<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Choose a detail</h3>
<wc:Label ID="lblObservation" runat="server" Bind="Observation.ObservationCode" />
<wc:Label ID="lblRecorded" runat="server" />
<wc:GroupBox ID="gbDetail" runat="server" Text="Detail">
  <wc:Label ID="lblDetail" runat="server" Bind="ChosenDetail.Description" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="OnClickSearchDetail" />
  <wc:Button ID="btnNew" runat="server" Text="New" Method="OnClickNewDetail" />
  <wc:Button ID="btnOK" runat="server" Text="OK" Method="OnClickOK" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
