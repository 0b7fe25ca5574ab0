<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.CreateSewerBackflowAsset" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="GroupBox1" runat="server" Text="Sewer Backflow Preventer">
  <wc:EditBox ID="EBUnitID" runat="server" Label="Unit ID" Bind="SewerBackflowPreventer.ID" Required="true" />
  <wc:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="SewerBackflowPreventer.UnitDesc" />
</wc:GroupBox>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerBackflowPreventer.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerBackflowPreventer.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerBackflowPreventer.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerBackflowPreventer.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerBackflowPreventer.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerBackflowPreventer.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerBackflowPreventer.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerBackflowPreventer.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerBackflowPreventer.ZCoordinate" />
  <wp:AddressControl ID="uccAddress" runat="server" />
  <wc:UCCBindOverride ID="uccBindOverride1" runat="server" TargetControl="uccAddress" Bind="SewerBackflowPreventer.Address" />
</wc:GroupBox>
<wc:NavigationBar ID="NBCreateAsset" runat="server">
  <wc:Button ID="btnNext" runat="server" Text="Next" Method="OnNextFromCreateAsset" />
</wc:NavigationBar>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
