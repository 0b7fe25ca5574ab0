<%@ Control Language="C#" %>
<wc:EditBox ID="EBComments" runat="server" Label="Comments" Bind="SewerPump.Comments" TextMode="MultiLine" Rows="6" Columns="60" />
