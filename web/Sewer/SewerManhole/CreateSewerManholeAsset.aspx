<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.CreateSewerManholeAsset" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="GroupBox1" runat="server" Text="Sewer Manhole">
  <wc:EditBox ID="EBUnitID" runat="server" Label="Unit ID" Bind="SewerManhole.ID" Required="true" />
  <wc:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="SewerManhole.UnitDesc" />
</wc:GroupBox>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerManhole.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerManhole.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerManhole.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerManhole.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerManhole.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerManhole.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerManhole.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerManhole.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerManhole.ZCoordinate" />
  <wp:AddressControl ID="uccAddress" runat="server" />
  <wc:UCCBindOverride ID="uccBindOverride1" runat="server" TargetControl="uccAddress" Bind="SewerManhole.Address" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnNext" runat="server" Text="Next" Method="OnNextFromCreateAsset" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
