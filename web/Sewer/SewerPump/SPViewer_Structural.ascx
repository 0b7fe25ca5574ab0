<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SPViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Pump Type" Bind="SewerPump.UnitType.Code" />
  <wc:EditBox ID="EBModelNo" runat="server" Label="Model Number" Bind="SewerPump.ModelNumber" />
  <wc:EditBox ID="EBSerialNo" runat="server" Label="Serial Number" Bind="SewerPump.SerialNumber" />
  <wc:EditBox ID="EBMotorSerialNo" runat="server" Label="Motor Serial Number" Bind="SewerPump.MotorSerialNumber" />
  <wc:EditBox ID="EBDischarge" runat="server" Label="Discharge Pipe Size" Bind="SewerPump.DischargePipeSize" />
  <wc:DropDownBox ID="ddbPipeSizeUOM" runat="server" Label="Pipe Size Unit" Bind="SewerPump.DischargePipeSizeUOM" />
  <wc:EditBox ID="EBFlow" runat="server" Label="Flow" Bind="SewerPump.Flow" />
  <wc:EditBox ID="ebFlowUOM" runat="server" Label="Flow Unit" Bind="SewerPump.FlowUOM" />
  <wc:EditBox ID="EBTrim" runat="server" Label="Trim" Bind="SewerPump.Trim" />
  <wc:EditBox ID="EBRpms" runat="server" Label="RPMs" Bind="SewerPump.RPMs" />
  <wc:EditBox ID="EBTotalDynamic" runat="server" Label="Total Dynamic Head" Bind="SewerPump.TotalDynamicHead" />
  <wc:EditBox ID="EBAveMonthlyUsage" runat="server" Label="Average Monthly Usage" Bind="SewerPump.AveMonthlyUsage" />
  <wc:EditBox ID="ebAmuUOM" runat="server" Label="Monthly Usage Unit" Bind="SewerPump.AveMonthlyUsageUOM" />
  <wc:EditBox ID="EBTotalUsage" runat="server" Label="Total Usage" Bind="SewerPump.TotalUsage" />
  <wc:EditBox ID="ebTotUsageUOM" runat="server" Label="Total Usage Unit" Bind="SewerPump.TotalUsageUOM" />
  <wc:EditBox ID="EBExpectedLife" runat="server" Label="Expected Life" Bind="SewerPump.ExpectedLife" />
  <wc:DropDownBox ID="ddbExpLifeUOM" runat="server" Label="Expected Life Unit" Bind="SewerPump.ExpectedLifeUOM" />
  <wc:EditBox ID="EBMTBF" runat="server" Label="Mean Time Between Failures" Bind="SewerPump.MTBF" />
  <wc:DropDownBox ID="ddbMtbfUOM" runat="server" Label="MTBF Unit" Bind="SewerPump.MTBFUOM" />
</wc:GroupBox>
