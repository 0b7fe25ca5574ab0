<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMSViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Type" Bind="SewerMiscellaneous.UnitType.Code" />
  <wc:EditBox ID="EBColor" runat="server" Label="Color" Bind="SewerMiscellaneous.Color" />
  <wc:EditBox ID="EBSurface" runat="server" Label="Surface" Bind="SewerMiscellaneous.Surface" />
  <wc:EditBox ID="EBCondition" runat="server" Label="Condition" Bind="SewerMiscellaneous.Condition" />
  <wc:EditBox ID="EBMaterial" runat="server" Label="Material" Bind="SewerMiscellaneous.Material" />
  <wc:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="SewerMiscellaneous.Manufacturer" />
  <wc:EditBox ID="EBModelNumber" runat="server" Label="Model Number" Bind="SewerMiscellaneous.ModelNumber" />
  <wc:EditBox ID="EBSerialNumber" runat="server" Label="Serial Number" Bind="SewerMiscellaneous.SerialNumber" />
  <wc:EditBox ID="EBLength" runat="server" Label="Length" Bind="SewerMiscellaneous.Length" />
  <wc:DropDownBox ID="ddbLengthUOM" runat="server" Label="Length Unit" Bind="SewerMiscellaneous.LengthUOM" />
  <wc:EditBox ID="EBWidth" runat="server" Label="Width" Bind="SewerMiscellaneous.Width" />
  <wc:DropDownBox ID="ddbWidthUOM" runat="server" Label="Width Unit" Bind="SewerMiscellaneous.WidthUOM" />
  <wc:EditBox ID="EBHeight" runat="server" Label="Height" Bind="SewerMiscellaneous.Height" />
  <wc:DropDownBox ID="ddbHeightUOM" runat="server" Label="Height Unit" Bind="SewerMiscellaneous.HeightUOM" />
  <wc:EditBox ID="EBDiameter" runat="server" Label="Diameter" Bind="SewerMiscellaneous.Diameter" />
  <wc:DropDownBox ID="ddbDiamUOM" runat="server" Label="Diameter Unit" Bind="SewerMiscellaneous.DiameterUOM" />
  <wc:EditBox ID="EBWeight" runat="server" Label="Weight" Bind="SewerMiscellaneous.Weight" />
  <wc:DropDownBox ID="ddbWeightUOM" runat="server" Label="Weight Unit" Bind="SewerMiscellaneous.WeightUOM" />
  <wc:EditBox ID="EBDepth" runat="server" Label="Depth" Bind="SewerMiscellaneous.Depth" />
  <wc:DropDownBox ID="ddbDepthUOM" runat="server" Label="Depth Unit" Bind="SewerMiscellaneous.DepthUOM" />
  <wc:EditBox ID="EBElevation" runat="server" Label="Elevation" Bind="SewerMiscellaneous.Elevation" />
  <wc:DropDownBox ID="ddbElevUOM" runat="server" Label="Elevation Unit" Bind="SewerMiscellaneous.ElevationUOM" />
  <wc:EditBox ID="EBAverageMonthlyUsage" runat="server" Label="Average Monthly Usage" Bind="SewerMiscellaneous.AveMonthlyUsage" />
  <wc:EditBox ID="ebAmuUOM" runat="server" Label="Monthly Usage Unit" Bind="SewerMiscellaneous.AveMonthlyUsageUOM" />
  <wc:EditBox ID="EBTotalUsage" runat="server" Label="Total Usage" Bind="SewerMiscellaneous.TotalUsage" />
  <wc:EditBox ID="ebTotUsgUOM" runat="server" Label="Total Usage Unit" Bind="SewerMiscellaneous.TotalUsageUOM" />
</wc:GroupBox>
