<%@ Control Language="C#" %>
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
  <wc:EditBox ID="EBAddressQualifier" runat="server" Label="Address Qualifier" Bind="SewerMeter.AddressQualifier" />
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerMeter.Address" />
</wc:GroupBox>
