<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SLSViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerLiftStation.UnitType.Code" />
  <wc:EditBox ID="EBModelNo" runat="server" Label="Model Number" Bind="SewerLiftStation.ModelNumber" />
  <wc:EditBox ID="EBSerialNo" runat="server" Label="Serial Number" Bind="SewerLiftStation.SerialNumber" />
  <wc:EditBox ID="EBWetWellVolume" runat="server" Label="Wet Well Volume" Bind="SewerLiftStation.WetWellVolume" />
  <wc:DropDownBox ID="ddbWWVolUOM" runat="server" Label="Wet Well Volume Unit" Bind="SewerLiftStation.WetWellVolumeUOM" />
  <wc:EditBox ID="EBWetWellElevation" runat="server" Label="Wet Well Elevation" Bind="SewerLiftStation.WetWellElevation" />
  <wc:DropDownBox ID="ddbWWElevUOM" runat="server" Label="Wet Well Elevation Unit" Bind="SewerLiftStation.WetWellElevationUOM" />
  <wc:EditBox ID="EBOverflowElevation" runat="server" Label="Overflow Elevation" Bind="SewerLiftStation.OverflowElevation" />
  <wc:DropDownBox ID="ddbOFElevUOM" runat="server" Label="Overflow Elevation Unit" Bind="SewerLiftStation.OverflowElevationUOM" />
  <wc:EditBox ID="EBNoOfPumps" runat="server" Label="Number of Pumps" Bind="SewerLiftStation.NumberOfPumps" />
  <wc:EditBox ID="EBPumpCapacity" runat="server" Label="Pump Capacity" Bind="SewerLiftStation.PumpCapacity" />
  <wc:DropDownBox ID="ddbCapUOM" runat="server" Label="Pump Capacity Unit" Bind="SewerLiftStation.PumpCapacityUOM" />
  <wc:EditBox ID="EBPumpDischargeSize" runat="server" Label="Pump Discharge Size" Bind="SewerLiftStation.PumpDischargeSize" />
  <wc:DropDownBox ID="ddbSizeUOM" runat="server" Label="Pump Discharge Size Unit" Bind="SewerLiftStation.PumpDischargeSizeUOM" />
</wc:GroupBox>
