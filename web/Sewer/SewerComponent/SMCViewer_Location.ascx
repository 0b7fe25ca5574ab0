<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMCViewer_Location" %>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerMeterComponent.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerMeterComponent.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerMeterComponent.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerMeterComponent.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerMeterComponent.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerMeterComponent.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerMeterComponent.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerMeterComponent.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerMeterComponent.ZCoordinate" />
  <wc:EditBox ID="EBPosition" runat="server" Label="Position" Bind="SewerMeterComponent.Position" />
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerMeterComponent.Address" />
</wc:GroupBox>
