<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SNDViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerNode.UnitType.Code" />
  <wc:EditBox ID="ebManufacturer" runat="server" Label="Manufacturer" Bind="SewerNode.Manufacturer" />
  <wc:EditBox ID="EBModelNumber" runat="server" Label="Model Number" Bind="SewerNode.ModelNumber" />
  <wc:EditBox ID="EBSerialNumber" runat="server" Label="Serial Number" Bind="SewerNode.SerialNumber" />
  <wc:Label ID="Label1" runat="server" Text="Distance from the main's end:" />
  <wc:EditBox ID="EBDistanceFromEndpoint" runat="server" Label="Distance" Bind="SewerNode.DistanceFromEndpoint" />
  <wc:DropDownBox ID="ddbDistUOM" runat="server" Label="Distance Unit" Bind="SewerNode.DistanceFromEndpointUOM" />
  <wc:DropDownBox ID="ddbDirection" runat="server" Label="From" Bind="SewerNode.DistanceDirection">
    <asp:ListItem Value="" Text="" />
    <asp:ListItem Value="Upstream" Text="Upstream end" />
    <asp:ListItem Value="Downstream" Text="Downstream end" />
  </wc:DropDownBox>
</wc:GroupBox>
