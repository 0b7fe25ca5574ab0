<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SBFViewer_Location" %>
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
  <wp:AddressControl ID="uccAddress" runat="server" Bind="SewerBackflowPreventer.Address" />
</wc:GroupBox>
