<%@ Control Language="C#" %>
<wc:EditBox ID="EBComments" runat="server" Label="Comments" Bind="SewerMeter.Comments" TextMode="MultiLine" Rows="6" Columns="60" />
