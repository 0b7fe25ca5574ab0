<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Inspection types</h3>
<wc:Grid ID="gdTypes" runat="server" Bind="InspTypes" Method="OnSelectType" CanDelete="true" OnRowDeleteRuleId="OnDeleteRows">
  <wc:GridColumn ID="gcType" runat="server" Field="Code" Caption="Type" />
  <wc:GridColumn ID="gcTypeDescription" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gcFrequency" runat="server" Field="Frequency" Caption="Every (days)" />
</wc:Grid>
<wc:NavigationBar ID="nbTypes" runat="server">
  <wc:Button ID="btnNewType" runat="server" Text="New Type" Method="OnClickNewType" />
  <wc:Button ID="btnEditType" runat="server" Text="Edit Type" Method="OnClickOpen" />
  <wc:Button ID="btnTypeDetail" runat="server" Text="Instructions" Method="OnClickOpen" />
  <wc:Button ID="btnDetails" runat="server" Text="Details" Method="OnClickOpen" />
  <wc:Button ID="btnIndexes" runat="server" Text="Indexes" Method="OnClickOpen" />
  <wc:Button ID="btnObservations" runat="server" Text="Observations" Method="OnClickOpen" />
  <wc:Button ID="btnComponents" runat="server" Text="Component Types" Method="OnClickOpen" />
</wc:NavigationBar>
<h3>Indexes of the type chosen</h3>
<wc:Grid ID="gdIndexes" runat="server" Bind="Indexes" CanDelete="true" OnRowDeleteRuleId="OnDeleteRows">
  <wc:GridColumn ID="gcIndex" runat="server" Field="IndexCode" Caption="Index" />
  <wc:GridColumn ID="gcIndexDescription" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gcMinValue" runat="server" Field="MinValue" Caption="From" />
  <wc:GridColumn ID="gcMaxValue" runat="server" Field="MaxValue" Caption="To" />
</wc:Grid>
<h3>Observations of the type chosen</h3>
<wc:Grid ID="gdObservations" runat="server" Bind="Observations" Method="OnSelectObservation" CanDelete="true" OnRowDeleteRuleId="OnDeleteRows">
  <wc:GridColumn ID="gcObservation" runat="server" Field="ObservationCode" Caption="Observation" />
  <wc:GridColumn ID="gcObsDescription" runat="server" Field="Description" Caption="Description" />
</wc:Grid>
<wc:NavigationBar ID="nbObservations" runat="server">
  <wc:Button ID="btnEditObservation" runat="server" Text="Edit Observation" Method="OnClickOpen" />
  <wc:Button ID="btnSeverities" runat="server" Text="Severities" Method="OnClickOpen" />
</wc:NavigationBar>
<h3>Severities of the observation chosen</h3>
<wc:Grid ID="gdSeverities" runat="server" Bind="Severities" CanDelete="true" OnRowDeleteRuleId="OnDeleteRows">
  <wc:GridColumn ID="gcSeverity" runat="server" Field="SeverityCode" Caption="Severity" />
  <wc:GridColumn ID="gcSevDescription" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gcRating" runat="server" Field="Rating" Caption="Rating" />
</wc:Grid>
<h3>Component types of the type chosen</h3>
<wc:Grid ID="gdComponents" runat="server" Bind="Components" CanDelete="true" OnRowDeleteRuleId="OnDeleteRows">
  <wc:GridColumn ID="gcComponentType" runat="server" Field="ComponentType.Code" Caption="Component Type" />
  <wc:GridColumn ID="gcCompDescription" runat="server" Field="ComponentType.Description" Caption="Description" />
</wc:Grid>
</asp:Content>
