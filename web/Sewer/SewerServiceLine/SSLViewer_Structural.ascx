<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SSLViewer_Structural" %>
<wc:GroupBox ID="gbStructural" runat="server" Text="Structural">
  <wc:EditBox ID="EBServiceLineType" runat="server" Label="Unit Type" Bind="SewerServiceLine.UnitType.Code" />
  <wc:EditBox ID="EBPipeType" runat="server" Label="Pipe Type" Bind="SewerServiceLine.PipeType" />
  <wc:EditBox ID="EBServiceType" runat="server" Label="Service Type" Bind="SewerServiceLine.ServiceType" />
  <wc:EditBox ID="EBSurfaceCover" runat="server" Label="Surface Cover" Bind="SewerServiceLine.SurfaceCover" />
  <wc:EditBox ID="EBDiameter" runat="server" Label="Diameter" Bind="SewerServiceLine.Diameter" />
  <wc:DropDownBox ID="ddbDiamUOM" runat="server" Label="Diameter Unit" Bind="SewerServiceLine.DiameterUOM" />
  <wc:EditBox ID="EBLength" runat="server" Label="Length" Bind="SewerServiceLine.Length" />
  <wc:DropDownBox ID="ddbLengthUOM" runat="server" Label="Length Unit" Bind="SewerServiceLine.LengthUOM" />
  <wc:EditBox ID="EBPropertyDepth" runat="server" Label="Depth at Property" Bind="SewerServiceLine.PropertyDepth" />
  <wc:DropDownBox ID="ddbDepthUOM" runat="server" Label="Depth Unit" Bind="SewerServiceLine.PropertyDepthUOM" />
  <wc:EditBox ID="EBMunicipal" runat="server" Label="Municipal Condition" Bind="SewerServiceLine.MunicipalCondition" />
  <wc:EditBox ID="EBOwnerCond" runat="server" Label="Owner Condition" Bind="SewerServiceLine.OwnerCondition" />
  <wc:Label ID="LBNode" runat="server" Text="Tap on the main:" />
  <wc:EditBox ID="EBTapDistance" runat="server" Label="Tap Distance" Bind="SewerServiceLine.TapDistance" />
  <wc:DropDownBox ID="ddbDistUOM" runat="server" Label="Tap Distance Unit" Bind="SewerServiceLine.TapDistanceUOM" />
  <wc:DropDownBox ID="ddbDirection" runat="server" Label="From" Bind="SewerServiceLine.TapFrom">
    <asp:ListItem Value="" Text="" />
    <asp:ListItem Value="Upstream" Text="Upstream end" />
    <asp:ListItem Value="Downstream" Text="Downstream end" />
  </wc:DropDownBox>
  <wc:EditBox ID="EBNoOfTaps" runat="server" Label="Number of Taps" Bind="SewerServiceLine.NumberOfTaps" />
  <wc:EditBox ID="EBCleanout" runat="server" Label="Cleanout" Bind="SewerServiceLine.Cleanout" />
  <wp:AddressControl ID="acTapAddress" runat="server" Label="Tap Address" Bind="SewerServiceLine.TapAddress" />
  <wc:EditBox ID="Editbox1" runat="server" Label="Address Qualifier" Bind="SewerServiceLine.AddressQualifier" />
</wc:GroupBox>
