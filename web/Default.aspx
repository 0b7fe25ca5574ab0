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


<!-- Meter. -->


<!-- Service inspections. -->
<tr><td>Manhole inspections</td><td>
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMHLookupServiceInspApplet">Look up</a> |
  <a href="Default.aspx?run=Welririx.AssetManagement.Sewer.SMHInspectionTypeApplet">Inspection types</a></td></tr>

</table>
</asp:Content>
