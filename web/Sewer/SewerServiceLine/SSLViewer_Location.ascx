<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SSLViewer_Location" %>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerServiceLine.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerServiceLine.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerServiceLine.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerServiceLine.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerServiceLine.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerServiceLine.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerServiceLine.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerServiceLine.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerServiceLine.ZCoordinate" />
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerServiceLine.Address" />
</wc:GroupBox>
