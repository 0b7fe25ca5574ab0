<%@ Control Language="C#" %>
<wc:GroupBox ID="gbSearch" runat="server" Text="Find an Address">
  <wc:EditBox ID="ebHouseNumber" runat="server" Label="House Number" Bind="Address.HouseNumber" />
  <wc:EditBox ID="ebStreetName" runat="server" Label="Street Name" Bind="Address.StreetName" />
  <wc:EditBox ID="ebCity" runat="server" Label="City" Bind="Address.City" />
</wc:GroupBox>
<wc:NavigationBar ID="nbSearch" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="OnCancel" />
</wc:NavigationBar>
<wc:Grid ID="sGrid" runat="server" Method="SelectRecord">
  <wc:GridColumn ID="gcHouseNumber" runat="server" Field="Address.HouseNumber" Caption="House Number" />
  <wc:GridColumn ID="gcStreetName" runat="server" Field="Address.StreetName" Caption="Street Name" />
  <wc:GridColumn ID="gcCity" runat="server" Field="Address.City" Caption="City" />
  <wc:GridColumn ID="gcZipCode" runat="server" Field="Address.ZipCode" Caption="Zip Code" />
</wc:Grid>
