<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.HomePage" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h1>Welririx Asset Management: Sewer</h1>
<table class="grid">
<tr><th>Asset kind</th><th>Applets</th></tr>
<tr><td>Manhole</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerManholeApplet">Create</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.LookupSewerManhole">Look up</a></td></tr>


<!-- Main, node, lift station, service line, backflow preventer, treatment plant. -->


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
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.MeterTypePopupApplet">Meter types</a></td></tr>
<tr><td>Meter reader code</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet">Add</a> |
  <input name="key" title="Reader code" size="8" />
  <button type="submit" name="run" value="Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet">Change</button></td></tr>


</table>
</asp:Content>
