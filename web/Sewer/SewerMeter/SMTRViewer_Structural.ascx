<%@ Control Language="C#" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBSize" runat="server" Label="Size" Bind="SewerMeter.Size" />
  <wc:DropDownBox ID="ddbSizeUOM" runat="server" Label="Size Unit" Bind="SewerMeter.SizeUOM" />
  <wc:EditBox ID="EBPipeSize" runat="server" Label="Pipe Size" Bind="SewerMeter.PipeSize" />
  <wc:DropDownBox ID="ddbPipeSizeUOM" runat="server" Label="Pipe Size Unit" Bind="SewerMeter.PipeSizeUOM" />
  <wc:EditBox ID="EBElevation" runat="server" Label="Elevation" Bind="SewerMeter.Elevation" />
  <wc:DropDownBox ID="ddbElevationUOM" runat="server" Label="Elevation Unit" Bind="SewerMeter.ElevationUOM" />
  <wc:AssetControl ID="ACMeterComponent" runat="server" Label="Meter Component" Bind="SewerMeter.MeterComponent.ID" />
</wc:GroupBox>
