<%@ Control Language="C#" %>
<wc:GroupBox ID="gbAssetLocation" runat="server" Text="Location of the address">
  <wc:EditBox ID="EBArea" runat="server" Label="Area" Bind="AssetLocation.Area" ReadOnly="true" />
  <wc:EditBox ID="EBSubArea" runat="server" Label="Sub Area" Bind="AssetLocation.SubArea" ReadOnly="true" />
  <wc:EditBox ID="EBDistrict" runat="server" Label="District" Bind="AssetLocation.District" ReadOnly="true" />
  <wc:EditBox ID="EBLocation" runat="server" Label="Location" Bind="AssetLocation.Location" ReadOnly="true" />
  <wc:EditBox ID="EBMapNumber" runat="server" Label="Map Number" Bind="AssetLocation.MapNumber" ReadOnly="true" />
  <wc:EditBox ID="EBParcel" runat="server" Label="Parcel" Bind="AssetLocation.Parcel.ParcelID" ReadOnly="true" />
  <wc:EditBox ID="EBXCoord" runat="server" Label="X Coordinate" Bind="AssetLocation.XCoordinate" ReadOnly="true" />
  <wc:EditBox ID="EBYCoord" runat="server" Label="Y Coordinate" Bind="AssetLocation.YCoordinate" ReadOnly="true" />
  <wc:EditBox ID="EBZCoord" runat="server" Label="Z Coordinate" Bind="AssetLocation.ZCoordinate" ReadOnly="true" />
</wc:GroupBox>
