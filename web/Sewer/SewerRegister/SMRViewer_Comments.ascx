<%@ Control Language="C#" %>
<wc:EditBox ID="EBComments" runat="server" Label="Comments" Bind="SewerMeterRegister.Comments" TextMode="MultiLine" Rows="6" Columns="60" />
