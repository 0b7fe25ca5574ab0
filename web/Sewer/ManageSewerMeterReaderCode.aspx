<%@ Page Language="C#" MasterPageFile="~/Welririx.master" Inherits="Welririx.AssetManagement.Sewer.ManageSewerMeterReaderCode" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
<wc:GroupArea ID="gaMeterReaderCode" runat="server" Text="Sewer Meter Reader Code">
  <wc:EditBox ID="ebCode" runat="server" Label="Code" Bind="MeterReaderCode.Code" Required="true" />
  <wc:EditBox ID="ebDescription" runat="server" Label="Description" Bind="MeterReaderCode.Description" Required="true" />
  <wc:EditBox ID="ebEffectiveDate" runat="server" Label="Effective Date" Bind="MeterReaderCode.EffectiveDate" />
  <wc:EditBox ID="ebExpireDate" runat="server" Label="Expire Date" Bind="MeterReaderCode.ExpireDate" />
  <wc:CheckBox ID="chkException" runat="server" Label="Exception" Bind="MeterReaderCode.IsException" />
  <wc:Label ID="lblText" runat="server" Text="Text color" />
  <wc:ColorSelector ID="clsTextColor" runat="server" Bind="MeterReaderCode.TextColor" />
  <wc:Label ID="lblBackGroundColor" runat="server" Text="Background color" />
  <wc:ColorSelector ID="clsBackGroundColor" runat="server" Bind="MeterReaderCode.BackgroundColor" />
</wc:GroupArea>
<wc:NavigationBar ID="nbMeterReaderCode" runat="server">
  <wc:Button ID="btnSave" runat="server" Text="Save" Method="OnSaveMeterReaderCode" />
  <wc:Button ID="btnClose" runat="server" Text="Close" Method="OnCloseWindow" />
</wc:NavigationBar>
</asp:Content>
