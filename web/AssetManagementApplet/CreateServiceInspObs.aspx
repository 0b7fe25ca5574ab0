<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="uc" TagName="Observation" Src="ServiceInspObservationEntry.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<uc:Observation ID="ucObservation" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="btnClose" runat="server" Text="Cancel" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
