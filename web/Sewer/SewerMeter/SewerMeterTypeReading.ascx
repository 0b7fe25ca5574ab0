<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerMeterTypeReading" %>
<wc:GroupArea ID="gaRegister" runat="server" Text="Register">
  <wc:Label ID="Label1" runat="server" Text="Reading precision" />
  <wc:EditBox ID="ebNumberOfDials" runat="server" Label="Number of Dials" Bind="SewerMeterType.NumberOfDials" Required="true" />
  <wc:EditBox ID="ebNumberOfDecimals" runat="server" Label="Number of Decimals" Bind="SewerMeterType.NumberOfDecimals" />
  <wc:Label ID="lblRegisterReadingPrecision" runat="server" Text="(dials include the decimals)" />
  <wc:EditBox ID="ebMultiplier" runat="server" Label="Multiplier" Bind="SewerMeterType.Multiplier" Required="true" />
</wc:GroupArea>
