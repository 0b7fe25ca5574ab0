<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="uc" TagName="Structural" Src="SPViewer_Structural.ascx" %>
<%@ Register TagPrefix="uc" TagName="Associated" Src="SPViewer_Associated.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<uc:Structural ID="ucStructural" runat="server" />
<uc:Associated ID="ucAssociated" runat="server" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnPrevious" runat="server" Text="Previous" Method="OnPreviousFromAddAsset" />
  <wc:Button ID="btnFinish" runat="server" Text="Finish" Method="FinishRule" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
