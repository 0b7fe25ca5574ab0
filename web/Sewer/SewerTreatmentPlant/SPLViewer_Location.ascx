<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SPLViewer_Location" %>
<wc:GroupBox ID="GroupBox2" runat="server" Text="Location">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="SewerTreatmentPlant.Area.Code" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="SewerTreatmentPlant.SubArea.Code" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="SewerTreatmentPlant.District.Code" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="SewerTreatmentPlant.Location.Code" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="SewerTreatmentPlant.MapNumber" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="SewerTreatmentPlant.Parcel.ParcelID" />
  <wc:EditBox ID="EBXCoordinate" runat="server" Label="X Coordinate" Bind="SewerTreatmentPlant.XCoordinate" />
  <wc:EditBox ID="EBYCoordinate" runat="server" Label="Y Coordinate" Bind="SewerTreatmentPlant.YCoordinate" />
  <wc:EditBox ID="EBZCoordinate" runat="server" Label="Z Coordinate" Bind="SewerTreatmentPlant.ZCoordinate" />
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerTreatmentPlant.Address" />
</wc:GroupBox>
