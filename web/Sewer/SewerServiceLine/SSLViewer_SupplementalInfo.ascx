<%@ Control Language="C#" %>
<wc:GroupBox ID="gbSupplemental" runat="server" Text="Supplemental Information">
  <wc:EditBox ID="EBPermitNumber" runat="server" Label="Permit Number" Bind="SewerServiceLine.PermitNumber" />
  <wc:EditBox ID="EBContractor" runat="server" Label="Contractor" Bind="SewerServiceLine.Contractor" />
</wc:GroupBox>
