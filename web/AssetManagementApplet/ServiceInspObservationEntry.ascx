<%@ Control Language="C#" %>
<wc:GroupBox ID="gbObservation" runat="server" Text="Observation">
  <wc:EditBox ID="ebObsCode" runat="server" Label="Observation" />
  <wc:Button ID="btnObsSearch" runat="server" Text="Search observations" Method="OnClickObsSearch" />
  <wc:EditBox ID="ebSeverity" runat="server" Label="Severity" />
  <wc:Button ID="btnSevSearch" runat="server" Text="Search severities" Method="OnClickSevSearch" />
  <wc:EditBox ID="ebCompType" runat="server" Label="Component Type" />
  <wc:Button ID="btnCompSearch" runat="server" Text="Search component types" Method="OnClickCompSearch" />
  <wc:EditBox ID="ebPosition" runat="server" Label="Position" />
  <wc:Button ID="btnPosSearch" runat="server" Text="Search positions" Method="OnClickPosSearch" />
  <wc:EditBox ID="ebObsComments" runat="server" Label="Comments" Bind="ServiceInspObservation.Comments" />
</wc:GroupBox>
