<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SewerMeterTypeHighLowReading" %>
<wc:GroupArea ID="gaHighRegister" runat="server" Text="High Register">
  <wc:Label ID="lblHighRegisterReadingPrecision" runat="server" Text="Reading precision (dials include the decimals)" />
  <wc:EditBox ID="ebHighNumberOfDigits" runat="server" Label="Number of Dials" Bind="SewerMeterType.HighRegisterNumberOfDials" Required="true" />
  <wc:EditBox ID="ebHighNumberOfDecimals" runat="server" Label="Number of Decimals" Bind="SewerMeterType.HighRegisterNumberOfDecimals" />
  <wc:EditBox ID="ebHighMultiplier" runat="server" Label="Multiplier" Bind="SewerMeterType.HighRegisterMultiplier" Required="true" />
</wc:GroupArea>
<wc:GroupArea ID="gaLowRegister" runat="server" Text="Low Register">
  <wc:Label ID="lblLowRegisterReadingPrecision" runat="server" Text="Reading precision (dials include the decimals)" />
  <wc:EditBox ID="ebLowNumberOfDigits" runat="server" Label="Number of Dials" Bind="SewerMeterType.NumberOfDials" Required="true" />
  <wc:EditBox ID="ebLowNumberOfDecimals" runat="server" Label="Number of Decimals" Bind="SewerMeterType.NumberOfDecimals" />
  <wc:EditBox ID="ebLowMultiplier" runat="server" Label="Multiplier" Bind="SewerMeterType.Multiplier" Required="true" />
</wc:GroupArea>
