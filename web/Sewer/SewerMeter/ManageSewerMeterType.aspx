<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.ManageSewerMeterType" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupArea ID="gaSewerMeterType" runat="server" Text="Sewer Meter Type">
  <wc:EditBox ID="ebCode" runat="server" Label="Code" Bind="SewerMeterType.Code" Required="true" />
  <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="SewerMeterType.Description" Required="true" />
  <wc:EditBox ID="ebEffectiveDate" runat="server" Label="Effective Date" Bind="SewerMeterType.EffectiveDate" />
  <wc:EditBox ID="ebExpireDate" runat="server" Label="Expire Date" Bind="SewerMeterType.ExpireDate" />
</wc:GroupArea>
<wc:GroupArea ID="gaGeneralRegister" runat="server" Text="Register">
  <wc:DropDownBox ID="ddConfiguration" runat="server" Label="Configuration" Bind="SewerMeterType.Configuration" Method="OnConfigurationSelectionChange" />
  <wc:DropDownBox ID="ddUnitOfMeasure" runat="server" Label="Unit of Measure" Bind="SewerMeterType.UnitOfMeasure">
    <asp:ListItem Value="" Text="" />
  </wc:DropDownBox>
  <wc:UserControlContainer ID="uccRegister" runat="server" />
</wc:GroupArea>
<wc:NavigationBar ID="nbSewerMeterType" runat="server">
  <wc:Button ID="button1" runat="server" Text="Save" Method="DefaultSaveRule" />
  <wc:Button ID="button2" runat="server" Text="Cancel" Method="DefaultCancelRule" />
</wc:NavigationBar>
</asp:Content>
