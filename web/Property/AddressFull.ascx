<%@ Control Language="C#" %>
<wc:EditBox ID="ebHouseNumber" runat="server" Label="House Number" Bind="AddressFull.HouseNumber" />
<wc:EditBox ID="ebStreetName" runat="server" Label="Street Name" Bind="AddressFull.StreetName" />
<wc:EditBox ID="ebCity" runat="server" Label="City" Bind="AddressFull.City" />
<wc:EditBox ID="ebZipCode" runat="server" Label="Zip Code" Bind="AddressFull.ZipCode" />
