<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMHViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerManhole.UnitType.Code" />
  <wc:EditBox ID="EBSurfaceCover" runat="server" Label="Surface Cover" Bind="SewerManhole.SurfaceCover" />
  <wc:EditBox ID="EBDepth" runat="server" Label="Depth" Bind="SewerManhole.Depth" />
  <wc:DropDownBox ID="ddbDepthUOM" runat="server" Label="Depth Unit" Bind="SewerManhole.DepthUOM" />
  <wc:EditBox ID="EBCoverDiameter" runat="server" Label="Cover Diameter" Bind="SewerManhole.CoverDiameter" />
  <wc:DropDownBox ID="ddbCDiamUOM" runat="server" Label="Cover Diameter Unit" Bind="SewerManhole.CoverDiameterUOM" />
  <wc:EditBox ID="EBBarrelDiameter" runat="server" Label="Barrel Diameter" Bind="SewerManhole.BarrelDiameter" />
  <wc:DropDownBox ID="ddbBDiamUOM" runat="server" Label="Barrel Diameter Unit" Bind="SewerManhole.BarrelDiameterUOM" />
  <wc:EditBox ID="EBDistanceToHydrant" runat="server" Label="Distance to Hydrant" Bind="SewerManhole.DistanceToHydrant" />
  <wc:DropDownBox ID="ddbDistUOM" runat="server" Label="Distance Unit" Bind="SewerManhole.DistanceToHydrantUOM" />
  <wc:EditBox ID="EBCoverType" runat="server" Label="Cover Type" Bind="SewerManhole.CoverType" />
  <wc:EditBox ID="EBFrameType" runat="server" Label="Frame Type" Bind="SewerManhole.FrameType" />
  <wc:EditBox ID="EBRingsMaterial" runat="server" Label="Rings Material" Bind="SewerManhole.RingsMaterial" />
  <wc:EditBox ID="EBConeType" runat="server" Label="Cone Type" Bind="SewerManhole.ConeType" />
  <wc:EditBox ID="EBWallMaterial" runat="server" Label="Wall Material" Bind="SewerManhole.WallMaterial" />
  <wc:EditBox ID="EBBenchType" runat="server" Label="Bench Type" Bind="SewerManhole.BenchType" />
  <wc:EditBox ID="EBChannelType" runat="server" Label="Channel Type" Bind="SewerManhole.ChannelType" />
  <wc:EditBox ID="EBBaseType" runat="server" Label="Base Type" Bind="SewerManhole.BaseType" />
  <wc:EditBox ID="EBStepsMaterial" runat="server" Label="Steps Material" Bind="SewerManhole.StepsMaterial" />
  <wc:CheckBox ID="CBIsMetered" runat="server" Label="Metered" Bind="SewerManhole.IsMetered" />
  <wc:CheckBox ID="CBIsDropManhole" runat="server" Label="Drop Manhole" Bind="SewerManhole.IsDropManhole" />
</wc:GroupBox>
