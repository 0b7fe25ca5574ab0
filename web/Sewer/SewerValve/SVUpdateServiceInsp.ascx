<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SVUpdateServiceInsp" %>
<wc:GroupBox ID="GroupBox1" runat="server" Text="Service Inspection">
  <wc:EditBox ID="ebInspKey" runat="server" Label="Inspection" Bind="ServiceInsp.InspectionNumber" ReadOnly="true" />
  <wc:EditBox ID="inspTypeEditBox" runat="server" Label="Inspection Type" Bind="ServiceInsp.InspectionType.Code" ReadOnly="true" />
  <wc:Button ID="infoButton" runat="server" Text="Instructions" Method="OnClickInfo" />
  <wc:AssetControl ID="ACAsset" runat="server" Label="Sewer Valve" Bind="ServiceInsp.Asset.ID" ReadOnly="true" />
  <wc:EditBox ID="assetLengthEditBox" runat="server" Label="Length" Bind="ServiceInsp.AssetLength" />
  <wc:DropDownBox ID="ddbLengthUOM" runat="server" Label="Length Unit" Bind="ServiceInsp.LengthUOM" />
  <wc:EditBox ID="assetWidthEditBox" runat="server" Label="Width" Bind="ServiceInsp.AssetWidth" />
  <wc:DropDownBox ID="ddbWidthUOM" runat="server" Label="Width Unit" Bind="ServiceInsp.WidthUOM" />
</wc:GroupBox>
<wc:TabPane ID="tpServiceInsp" runat="server">
  <wc:TabPage ID="tpInformation" runat="server" Text="Information" Method="SwapRule_Information">
    <wc:GroupBox ID="GroupBox2" runat="server" Text="Schedule">
      <wc:EditBox ID="scheduledDateEditBox" runat="server" Label="Scheduled" Bind="ServiceInsp.ScheduledDate" />
      <wc:EditBox ID="startDateEditBox" runat="server" Label="Started" Bind="ServiceInsp.StartDate" />
      <wc:EditBox ID="completedDateEditBox" runat="server" Label="Completed" Bind="ServiceInsp.CompletedDate" />
      <wc:EditBox ID="expireDateEditBox" runat="server" Label="Expires" Bind="ServiceInsp.ExpireDate" />
      <wc:EditBox ID="crewEditBox" runat="server" Label="Crew" Bind="ServiceInsp.Crew" />
      <wc:EditBox ID="crewLeaderEditBox" runat="server" Label="Crew Leader" Bind="ServiceInsp.CrewLeader" />
      <wc:EditBox ID="completedByEditBox" runat="server" Label="Completed By" Bind="ServiceInsp.CompletedBy" />
      <wc:EditBox ID="ebPlanKey" runat="server" Label="Plan" Bind="ServiceInsp.PlanKey" />
    </wc:GroupBox>
    <wc:Grid ID="GridIndexes" runat="server" Bind="IndexHistories" Method="OnSelectIndex">
      <wc:GridColumn ID="gcSortOrder" runat="server" Field="TypeIndex.IndexCode" Caption="Index" />
      <wc:GridColumn ID="gcIndexDescription" runat="server" Field="TypeIndex.Description" Caption="Description" />
      <wc:GridColumn ID="gcSafetyMessageKey" runat="server" Field="IndexValue" Caption="Value" />
      <wc:GridColumn ID="gcMinValue" runat="server" Field="TypeIndex.MinValue" Caption="From" />
      <wc:GridColumn ID="gcMaxValue" runat="server" Field="TypeIndex.MaxValue" Caption="To" />
    </wc:Grid>
    <wc:EditBox ID="ebIndexValue" runat="server" Label="Value of the index chosen" />
    <wc:Button ID="btnSetIndex" runat="server" Text="Set Value" Method="OnSetIndexValue" />
  </wc:TabPage>
  <wc:TabPage ID="tpSchedules" runat="server" Text="Schedules" Method="SwapRule_Schedules" />
  <wc:TabPage ID="tpSafety" runat="server" Text="Safety" Method="SwapRule_Safety">
    <wc:Grid ID="gdSafetyMessage" runat="server">
      <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
    </wc:Grid>
  </wc:TabPage>
  <wc:TabPage ID="tpAttachments" runat="server" Text="Attachments" Method="SwapRule_Attachments">
    <wc:AttachmentsCtl ID="AttachmentsCtl1" runat="server" Label="Attachments (one a line)" Bind="ServiceInsp.Attachments" />
  </wc:TabPage>
  <wc:TabPage ID="tpComments" runat="server" Text="Comments" Method="SwapRule_Comments">
    <wc:GroupBox ID="CommentGroupBox" runat="server" Text="Comments">
      <wc:HTMLComments ID="HTMLComments1" runat="server" Bind="ServiceInsp.Comments" />
    </wc:GroupBox>
  </wc:TabPage>
  <wc:TabPage ID="tpUsage" runat="server" Text="Usage" Method="SwapRule_Usage" />
</wc:TabPane>
<wc:Grid ID="gdObservations" runat="server" Bind="InspObservations">
  <wc:GridColumn ID="gcObservation" runat="server" Field="Observation.ObservationCode" Caption="Observation" />
  <wc:GridColumn ID="gcSeverity" runat="server" Field="Severity.SeverityCode" Caption="Severity" />
  <wc:GridColumn ID="gcCompType" runat="server" Field="ComponentType.Code" Caption="Component Type" />
  <wc:GridColumn ID="gcComments" runat="server" Field="Comments" Caption="Comments" />
</wc:Grid>
<wc:Grid ID="gdDetails" runat="server" Bind="TypeDetails">
  <wc:GridColumn ID="gcDetail" runat="server" Field="Detail.Description" Caption="Details to record" />
</wc:Grid>
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnAddObservation" runat="server" Text="Add Observation" Method="OnClickAddObservation" />
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
