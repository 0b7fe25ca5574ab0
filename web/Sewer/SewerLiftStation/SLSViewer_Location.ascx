<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SLSViewer_Location" %>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerLiftStation.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerLiftStation.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerLiftStation.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerLiftStation.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerLiftStation.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerLiftStation.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerLiftStation.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerLiftStation.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerLiftStation.ZCoordinate" />
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerLiftStation.Address" />
</wc:GroupBox>
