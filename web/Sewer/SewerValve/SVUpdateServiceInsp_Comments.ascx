<%@ Control Language="C#" %>
<wc:GroupBox ID="CommentGroupBox" runat="server" Text="Comments">
  <wc:HTMLComments ID="HTMLComments1" runat="server" Bind="ServiceInsp.Comments" />
</wc:GroupBox>
