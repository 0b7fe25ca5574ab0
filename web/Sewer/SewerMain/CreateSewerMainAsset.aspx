<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.CreateSewerMainAsset" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="GroupBox1" runat="server" Text="Sewer Main">
  <wc:AssetControl ID="ACMainFrom" runat="server" Label="From (upstream unit ID)" Bind="SewerMain.UnitIDAsset.ID" Required="true" />
  <wc:AssetControl ID="ACMainTo" runat="server" Label="To (downstream unit ID)" Bind="SewerMain.UnitID2Asset.ID" Required="true" />
  <wc:EditBox ID="EBParLineNo" runat="server" Label="Parallel Line Number" Bind="SewerMain.ParallelLineNumber" />
  <wc:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="SewerMain.UnitDesc" />
</wc:GroupBox>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMain.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMain.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMain.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMain.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerMain.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerMain.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerMain.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerMain.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerMain.ZCoordinate" />
  <wp:AddressControl ID="uccAddress" runat="server" />
  <wc:UCCBindOverride ID="uccBindOverride1" runat="server" TargetControl="uccAddress" Bind="SewerMain.Address" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnNext" runat="server" Text="Next" Method="OnNextFromCreateAsset" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
