<%@ Control Language="C#" %>
<wc:GroupBox ID="gbSearch" runat="server" Text="Find an Employee">
  <wc:EditBox ID="ebEmployeeID" runat="server" Label="Employee ID" Bind="Employee.EmployeeID" />
  <wc:EditBox ID="ebName" runat="server" Label="Name" Bind="Employee.Name" />
</wc:GroupBox>
<wc:NavigationBar ID="nbSearch" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnCancel" runat="server" Text="Cancel" Method="OnCancel" />
</wc:NavigationBar>
<wc:Grid ID="sGrid" runat="server" Method="SelectRecord">
  <wc:GridColumn ID="gcEmployeeID" runat="server" Field="Employee.EmployeeID" Caption="Employee ID" />
  <wc:GridColumn ID="gcName" runat="server" Field="Employee.Name" Caption="Name" />
</wc:Grid>
