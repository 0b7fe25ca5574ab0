<%@ Control Language="C#" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Valve Type" Bind="SewerValve.UnitType.Code" />
  <wc:EditBox ID="EBManufacturer" runat="server" Label="Manufacturer" Bind="SewerValve.Manufacturer" />
  <wc:EditBox ID="EBSize" runat="server" Label="Size" Bind="SewerValve.Size" />
  <wc:DropDownBox ID="ddbSizeUOM" runat="server" Label="Size Unit" Bind="SewerValve.SizeUOM" />
  <wc:EditBox ID="EBDepth" runat="server" Label="Depth" Bind="SewerValve.Depth" />
  <wc:DropDownBox ID="ddbDepthUOM" runat="server" Label="Depth Unit" Bind="SewerValve.DepthUOM" />
  <wc:EditBox ID="EBInvertElevation" runat="server" Label="Invert Elevation" Bind="SewerValve.InvertElevation" />
  <wc:DropDownBox ID="ddbIElevUOM" runat="server" Label="Invert Elevation Unit" Bind="SewerValve.InvertElevationUOM" />
  <wc:EditBox ID="EBRimElevation" runat="server" Label="Rim Elevation" Bind="SewerValve.RimElevation" />
  <wc:DropDownBox ID="ddbRElevUOM" runat="server" Label="Rim Elevation Unit" Bind="SewerValve.RimElevationUOM" />
  <wc:EditBox ID="EBExpectedLife" runat="server" Label="Expected Life" Bind="SewerValve.ExpectedLife" />
  <wc:DropDownBox ID="ddbExpLifeUOM" runat="server" Label="Expected Life Unit" Bind="SewerValve.ExpectedLifeUOM" />
  <wc:EditBox ID="EBMTBF" runat="server" Label="Mean Time Between Failures" Bind="SewerValve.MTBF" />
  <wc:DropDownBox ID="ddbMtbfUOM" runat="server" Label="MTBF Unit" Bind="SewerValve.MTBFUOM" />
</wc:GroupBox>
