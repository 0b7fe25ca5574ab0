<%@ Control Language="C#" %>
<wc:AttachmentsCtl ID="AttachmentsCtl1" runat="server" Label="Attachments (one a line)" Bind="ServiceInsp.Attachments" />
