<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.SBFCreateServiceInspection" %>
<%@ Register TagPrefix="uc" TagName="Observation" Src="~/AssetManagementApplet/ServiceInspObservationEntry.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupBox ID="InspTypeGroupBox" runat="server" Text="Inspection">
  <wc:AssetControl ID="ACAsset" runat="server" Label="Sewer Backflow Preventer" Bind="ServiceInsp.Asset.ID" ReadOnly="true" />
  <wc:EditBox ID="inspType" runat="server" Label="Inspection Type" Required="true" Method="OnInspTypeChanged" />
  <wc:EditBox ID="inspTypeEditBox" runat="server" Label="Type Description" Bind="ServiceInspType.Description" ReadOnly="true" />
  <wc:Button ID="infoButton" runat="server" Text="Instructions" Method="OnClickInfo" />
  <wc:EditBox ID="description" runat="server" Label="Description" Bind="ServiceInsp.Description" />
  <wc:EditBox ID="assetLengthEditBox" runat="server" Label="Length" Bind="ServiceInsp.AssetLength" Method="OnDimensionChanged" />
  <wc:DropDownBox ID="ddbLengthUOM" runat="server" Label="Length Unit" Bind="ServiceInsp.LengthUOM" />
  <wc:EditBox ID="assetWidthEditBox" runat="server" Label="Width" Bind="ServiceInsp.AssetWidth" Method="OnDimensionChanged" />
  <wc:DropDownBox ID="ddbWidthUOM" runat="server" Label="Width Unit" Bind="ServiceInsp.WidthUOM" />
  <wc:EditBox ID="ebPlanKey" runat="server" Label="Plan" Bind="ServiceInsp.PlanKey" />
  <wc:EditBox ID="ebServiceRequest" runat="server" Label="Service Request" Bind="ServiceInsp.ServiceRequest" />
</wc:GroupBox>
<wc:GroupBox ID="scheduleGroupBox" runat="server" Text="Schedule">
  <wc:EditBox ID="scheduledDateEditBox" runat="server" Label="Scheduled" Bind="ServiceInsp.ScheduledDate" />
  <wc:EditBox ID="startDateEditBox" runat="server" Label="Started" Bind="ServiceInsp.StartDate" />
  <wc:EditBox ID="completedDateEditBox" runat="server" Label="Completed" Bind="ServiceInsp.CompletedDate" />
  <wc:EditBox ID="expireDateEditBox" runat="server" Label="Expires" Bind="ServiceInsp.ExpireDate" />
  <wc:EditBox ID="crewEditBox" runat="server" Label="Crew" Bind="ServiceInsp.Crew" />
  <wc:EditBox ID="crewLeaderEditBox" runat="server" Label="Crew Leader" Bind="ServiceInsp.CrewLeader" />
  <wc:EditBox ID="completedByEditBox" runat="server" Label="Completed By" Bind="ServiceInsp.CompletedBy" />
</wc:GroupBox>
<wc:Grid ID="gdSampleUnits" runat="server">
  <wc:GridColumn ID="gridSampleKey" runat="server" Field="SampleKey" Caption="Sample Unit" />
  <wc:GridColumn ID="gridUnitNumber" runat="server" Field="UnitNumber" Caption="Number" />
  <wc:GridColumn ID="gridDesc" runat="server" Field="Description" Caption="Description" />
  <wc:GridColumn ID="gridLength" runat="server" Field="Length" Caption="Length" />
  <wc:GridColumn ID="gridWidth" runat="server" Field="Width" Caption="Width" />
  <wc:GridColumn ID="gridArea" runat="server" Field="Area" Caption="Area" />
</wc:Grid>
<wc:Grid ID="gdDetails" runat="server" Bind="TypeDetails">
  <wc:GridColumn ID="gcDetail" runat="server" Field="Detail.Description" Caption="Details to record" />
</wc:Grid>
<uc:Observation ID="ucObservation" runat="server" />
<wc:Button ID="button2" runat="server" Text="Add Observation" Method="OnClickAddObservation" />
<wc:Button ID="previous1Button" runat="server" Text="Clear Observation" Method="OnClickClearObservation" />
<wc:Grid ID="gdObservations" runat="server" Bind="ServiceInspObservations">
  <wc:GridColumn ID="gcObservation" runat="server" Field="Observation.ObservationCode" Caption="Observation" />
  <wc:GridColumn ID="gcSeverity" runat="server" Field="Severity.SeverityCode" Caption="Severity" />
  <wc:GridColumn ID="gcCompType" runat="server" Field="ComponentType.Code" Caption="Component Type" />
  <wc:GridColumn ID="gcComments" runat="server" Field="Comments" Caption="Comments" />
</wc:Grid>
<wc:GroupBox ID="CommentGroupBox" runat="server" Text="Comments">
  <wc:HTMLComments ID="HTMLComments1" runat="server" Label="Comments" Bind="ServiceInsp.Comments" />
  <wc:AttachmentsCtl ID="AttachmentsCtl1" runat="server" Label="Attachments (one a line)" Bind="ServiceInsp.Attachments" />
</wc:GroupBox>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="saveButton" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="closeButton" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
