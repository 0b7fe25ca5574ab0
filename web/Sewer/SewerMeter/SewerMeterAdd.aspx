<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="uc" TagName="Structural" Src="SMTRViewer_Structural.ascx" %>
<%@ Register TagPrefix="uc" TagName="NamePlate" Src="SMTRViewer_NamePlate.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<uc:Structural ID="ucStructural" runat="server" />
<uc:NamePlate ID="ucNamePlate" runat="server" />
<wc:GroupBox ID="gbRegisters" runat="server" Text="Registers">
  <wc:EditBox ID="ebMeterConfiguration" runat="server" Label="Configuration" ReadOnly="true" />
  <wc:UserControlContainer ID="uccRegisters" runat="server" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnPrevious" runat="server" Text="Previous" Method="OnPreviousFromAddAsset" />
  <wc:Button ID="btnFinish" runat="server" Text="Finish" Method="PreSaveRule" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
