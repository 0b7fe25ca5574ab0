<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.UI.Web.Controls.Page" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<h3>Instructions of the inspection type</h3>
<wc:Label ID="lblType" runat="server" Bind="InspType.Code" />
<wc:EditBox ID="ebInstructions" runat="server" Label="Instructions" Bind="InspType.Instructions" TextMode="MultiLine" Rows="6" Columns="60" />
<wc:EditBox ID="ebFrequency" runat="server" Label="Every (days)" Bind="InspType.Frequency" />
<wc:NavigationBar ID="NavigationBar1" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnClickSave" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnClickClose" />
</wc:NavigationBar>
</asp:Content>
