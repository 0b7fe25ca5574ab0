<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SPViewer_Location" %>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerPump.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerPump.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerPump.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerPump.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerPump.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerPump.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerPump.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerPump.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerPump.ZCoordinate" />
  <wc:EditBox ID="EBPosition" runat="server" Label="Position" Bind="SewerPump.Position" />
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerPump.Address" />
</wc:GroupBox>
