<%@ Control Language="C#" %>
<wc:GroupBox ID="gbSearch" runat="server" Text="Sewer Meter Types">
  <wc:EditBox ID="ebMeterCode" runat="server" Label="Code" />
  <wc:EditBox ID="ebDescription" runat="server" Label="Description" />
  <wc:CheckBox ID="cbEffectiveOnly" runat="server" Label="Effective only" Checked="true" />
</wc:GroupBox>
<wc:NavigationBar ID="nbSearch" runat="server">
  <wc:Button ID="btnSearch" runat="server" Text="Search" Method="PerformSearch" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="CloseView" />
</wc:NavigationBar>
<wc:Grid ID="sGrid" runat="server">
  <wc:GridColumn ID="gcCode" runat="server" Field="SewerMeterType.Code" Caption="Code" />
  <wc:GridColumn ID="gcDescription" runat="server" Field="SewerMeterType.Description" Caption="Description" />
  <wc:GridColumn ID="gcUnitOfMeasure" runat="server" Field="SewerMeterType.UnitOfMeasure" Caption="Unit" />
  <wc:GridColumn ID="gcEffectiveDate" runat="server" Field="SewerMeterType.EffectiveDate" Caption="Effective" />
  <wc:GridColumn ID="gcExpireDate" runat="server" Field="SewerMeterType.ExpireDate" Caption="Expires" />
</wc:Grid>
