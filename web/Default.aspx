<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.HomePage" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h1>Welririx Asset Management: Sewer</h1>
<table class="grid">
<tr><th>Asset kind</th><th>Applets</th></tr>
<tr><td>Manhole</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerManholeApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerManhole">Look up</a></td></tr>


<!-- Main, node, lift station, service line, backflow preventer, treatment plant. -->
<tr><td>Main</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMainApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerMain">Look up</a></td></tr>
<tr><td>Node</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerNodeApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerNode">Look up</a></td></tr>
<tr><td>Service line</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerServiceLineApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerServiceLine">Look up</a></td></tr>
<tr><td>Backflow preventer</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerBackflowApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerBackflow">Look up</a></td></tr>
<tr><td>Treatment plant</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerTreatmentPlantApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerTreatmentPlant">Look up</a></td></tr>
<tr><td>Lift station</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerLiftStationApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerLiftStation">Look up</a></td></tr>


<!-- Valve, pump, meter register, miscellaneous, meter component. -->
<tr><td>Valve</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerValveApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerValve">Look up</a></td></tr>
<tr><td>Pump</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerPumpApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerPump">Look up</a></td></tr>
<tr><td>Meter register</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerRegisterApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerRegister">Look up</a></td></tr>
<tr><td>Miscellaneous</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMiscellaneousApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerMiscellaneous">Look up</a></td></tr>
<tr><td>Meter component</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerComponentApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerComponent">Look up</a></td></tr>


<!-- Meter. -->
<tr><td>Meter</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMeterApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerMeter">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.MeterTypePopupApplet">Meter types</a></td></tr>
<tr><td>Meter reader code</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet">Add</a> |
  <input name="key" title="Reader code" size="8" />
  <button type="submit" name="run" value="Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet">Change</button></td></tr>


<!-- Install, exchange and remove a meter. -->
<tr><td>Meter installation</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.InstallSewerMeterApplet">Install</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.ExchangeSewerMeterApplet">Exchange</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.RemoveSewerMeterApplet">Remove</a></td></tr>


<!-- Exchange and remove a pump and a valve. -->
<tr><td>Pump installation</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.ExchangeSewerPumpApplet">Exchange</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.RemoveSewerPumpApplet">Remove</a></td></tr>
<tr><td>Valve installation</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.ExchangeSewerValveApplet">Exchange</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.RemoveSewerValveApplet">Remove</a></td></tr>


<!-- Service inspections. -->
<tr><td>Manhole inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMHLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMHInspectionTypeApplet">Inspection types</a></td></tr>


<!-- Inspections of the main, node, lift station, service line. -->
<tr><td>Main inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMNLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMNInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Node inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SNDLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SNDInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Lift station inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SLSLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SLSInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Service line inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SSLLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SSLInspectionTypeApplet">Inspection types</a></td></tr>


<!-- Service inspections of the backflow preventer, treatment plant, valve and pump. -->
<tr><td>Backflow preventer inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SBFLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SBFInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Treatment plant inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SPLLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SPLInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Valve inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SVLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SVInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Pump inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SPLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SPInspectionTypeApplet">Inspection types</a></td></tr>


<!-- Service inspections of the meter, meter register, meter component and miscellaneous. -->
<tr><td>Meter inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMTRLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMTRInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Meter register inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMRLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMRInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Meter component inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMCLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMCInspectionTypeApplet">Inspection types</a></td></tr>
<tr><td>Miscellaneous inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMSLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMSInspectionTypeApplet">Inspection types</a></td></tr>

</table>
</asp:Content>
