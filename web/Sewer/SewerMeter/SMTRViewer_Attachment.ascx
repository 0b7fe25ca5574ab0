<%@ Control Language="C#" %>
<wc:EditBox ID="EBAttachments" runat="server" Label="Attachments (one per line)" Bind="SewerMeter.Attachments" TextMode="MultiLine" Rows="4" Columns="60" />
