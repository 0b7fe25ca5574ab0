<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.InfoViewerPage" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="GroupBox1" runat="server" Text="Sewer Backflow Preventer">
  <wc:EditBox ID="EBUnitID" runat="server" Label="Unit ID" Bind="SewerBackflowPreventer.ID" Required="true" />
  <wc:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="SewerBackflowPreventer.UnitDesc" />
</wc:GroupBox>
<wc:TabPane ID="TPViewer" runat="server">
  <wc:TabPage ID="tpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <wc:TabPage ID="tpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <wc:TabPage ID="tpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
  <wc:TabPage ID="tpAttach" runat="server" Text="Attachments" Method="Rule_swpAttach" />
  <wc:TabPage ID="tpComments" runat="server" Text="Comments" Method="Rule_swpComments" />
</wc:TabPane>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="DefaultUpdateRule" />
  <wc:Button ID="btnCreateServInsp" runat="server" Text="Create Inspection" Method="OnCreateServiceInspection" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="CloseView" />
</wc:NavigationBar>
</asp:Content>
