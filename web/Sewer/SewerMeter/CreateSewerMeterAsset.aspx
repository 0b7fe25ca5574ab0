<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.CreateSewerMeterAsset" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="GroupBox1" runat="server" Text="Sewer Meter">
  <wc:EditBox ID="EBUnitID" runat="server" Label="Unit ID" Bind="SewerMeter.ID" Required="true" />
  <wc:EditBox ID="EBAssetDescription" runat="server" Label="Description" Bind="SewerMeter.UnitDesc" />
  <wc:EditBox ID="EBUnitType" runat="server" Label="Meter Type" Bind="SewerMeter.UnitType.Code" />
  <wc:Button ID="btnMeterType" runat="server" Text="Find Meter Type" Method="OnMeterTypePopup" />
</wc:GroupBox>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMeter.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMeter.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMeter.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMeter.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerMeter.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerMeter.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerMeter.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerMeter.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerMeter.ZCoordinate" />
  <wc:EditBox ID="EBPosition" runat="server" Label="Position" Bind="SewerMeter.Position" />
  <wp:AddressControl ID="uccAddress" runat="server" />
  <wc:UCCBindOverride ID="uccBindOverride1" runat="server" TargetControl="uccAddress" Bind="SewerMeter.Address" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnNext" runat="server" Text="Next" Method="OnNextFromCreateAsset" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
