<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMNViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerMain.UnitType.Code" />
  <wc:EditBox ID="EBSurface" runat="server" Label="Surface" Bind="SewerMain.Surface" />
  <wc:EditBox ID="EBCriticalrating" runat="server" Label="Critical Rating" Bind="SewerMain.CriticalRating" />
  <wc:EditBox ID="EBPipeType" runat="server" Label="Pipe Type" Bind="SewerMain.PipeType" />
  <wc:EditBox ID="EBPipeShape" runat="server" Label="Pipe Shape" Bind="SewerMain.PipeShape" />
  <wc:EditBox ID="EBDiameter" runat="server" Label="Diameter" Bind="SewerMain.Diameter" />
  <wc:DropDownBox ID="ddbDiamUOM" runat="server" Label="Diameter Unit" Bind="SewerMain.DiameterUOM" />
  <wc:EditBox ID="EBHeight" runat="server" Label="Height" Bind="SewerMain.Height" />
  <wc:DropDownBox ID="dbHeightUOM" runat="server" Label="Height Unit" Bind="SewerMain.HeightUOM" />
  <wc:EditBox ID="EBDirFromUps" runat="server" Label="Direction from Upstream" Bind="SewerMain.DirectionFromUpstream" />
  <wc:EditBox ID="EBDirFromDown" runat="server" Label="Direction from Downstream" Bind="SewerMain.DirectionFromDownstream" />
  <wc:EditBox ID="EBUpsDepth" runat="server" Label="Upstream Depth" Bind="SewerMain.UpstreamDepth" />
  <wc:DropDownBox ID="ddbUPDepthUOM" runat="server" Label="Upstream Depth Unit" Bind="SewerMain.UpstreamDepthUOM" />
  <wc:EditBox ID="EBDownDepth" runat="server" Label="Downstream Depth" Bind="SewerMain.DownstreamDepth" />
  <wc:DropDownBox ID="ddbDwnDepthUOM" runat="server" Label="Downstream Depth Unit" Bind="SewerMain.DownstreamDepthUOM" />
  <wc:EditBox ID="EBUpsInvertElev" runat="server" Label="Upstream Invert" Bind="SewerMain.UpstreamInvert" />
  <wc:DropDownBox ID="ddbUpElevUOM" runat="server" Label="Upstream Invert Unit" Bind="SewerMain.UpstreamInvertUOM" />
  <wc:EditBox ID="EBDwnInvertElev" runat="server" Label="Downstream Invert" Bind="SewerMain.DownstreamInvert" />
  <wc:DropDownBox ID="ddbDwnElevUOM" runat="server" Label="Downstream Invert Unit" Bind="SewerMain.DownstreamInvertUOM" />
  <wc:EditBox ID="EBLength" runat="server" Label="Length" Bind="SewerMain.Length" />
  <wc:DropDownBox ID="ddbLengthUOM" runat="server" Label="Length Unit" Bind="SewerMain.LengthUOM" />
  <wc:EditBox ID="EBSlope" runat="server" Label="Slope" Bind="SewerMain.Slope" />
  <wc:DropDownBox ID="ddbSlopeUOM" runat="server" Label="Slope Unit" Bind="SewerMain.SlopeUOM" />
  <wc:EditBox ID="EBJointType" runat="server" Label="Joint Type" Bind="SewerMain.JointType" />
  <wc:EditBox ID="EBJointLength" runat="server" Label="Joint Length" Bind="SewerMain.JointLength" />
  <wc:DropDownBox ID="ddbJtLengthUOM" runat="server" Label="Joint Length Unit" Bind="SewerMain.JointLengthUOM" />
  <wc:EditBox ID="EBDesignFlow" runat="server" Label="Design Flow" Bind="SewerMain.DesignFlow" />
  <wc:EditBox ID="EBFrictionFactor" runat="server" Label="Friction Factor" Bind="SewerMain.FrictionFactor" />
  <wc:EditBox ID="ebGWLevel" runat="server" Label="Ground Water Level" Bind="SewerMain.GroundWaterLevel" />
  <wc:DropDownBox ID="ddbGWLevelUOM" runat="server" Label="Ground Water Level Unit" Bind="SewerMain.GroundWaterLevelUOM" />
  <wc:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="SewerMain.Manufacturer" />
</wc:GroupBox>
