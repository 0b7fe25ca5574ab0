<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.SewerMainInfoViewer" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="GroupBox1" runat="server" Text="Sewer Main">
  <wc:AssetControl ID="ACMainFrom" runat="server" Label="From (upstream unit ID)" Bind="SewerMain.UnitIDAsset.ID" Required="true" />
  <wc:AssetControl ID="ACMainTo" runat="server" Label="To (downstream unit ID)" Bind="SewerMain.UnitID2Asset.ID" Required="true" />
  <wc:EditBox ID="EBParLineNo" runat="server" Label="Parallel Line Number" Bind="SewerMain.ParallelLineNumber" />
  <wc:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="SewerMain.UnitDesc" />
  <wc:EditBox ID="EBInletDepth" runat="server" Label="Inlet Depth" Bind="SewerMain.UpstreamDepth" />
  <wp:AddressControl ID="uccAddress" runat="server" />
  <wc:UCCBindOverride ID="uccBindOverride1" runat="server" TargetControl="uccAddress" Bind="SewerMain.Address" />
</wc:GroupBox>
<wc:TabPane ID="TPViewer" runat="server">
  <wc:TabPage ID="tpLocation" runat="server" Text="Location" Method="Rule_swpLocation" />
  <wc:TabPage ID="tpStructural" runat="server" Text="Structural" Method="Rule_swpStructural" />
  <wc:TabPage ID="tpAssociated" runat="server" Text="Associated" Method="Rule_swpAssociated" />
  <wc:TabPage ID="tpServiceConnections" runat="server" Text="Service Connections" Method="Rule_swpServiceConnections" />
  <wc:TabPage ID="tpAttach" runat="server" Text="Attachments" Method="Rule_swpAttach" />
  <wc:TabPage ID="tpComments" runat="server" Text="Comments" Method="Rule_swpComments" />
</wc:TabPane>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="DefaultUpdateRule" />
  <wc:Button ID="btnCreateServInsp" runat="server" Text="Create Inspection" Method="OnCreateServiceInspection" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="CloseView" />
  <wc:MenuCommand ID="mcBrowser" runat="server" Text="Browser" Visible="false" />
</wc:NavigationBar>
</asp:Content>
