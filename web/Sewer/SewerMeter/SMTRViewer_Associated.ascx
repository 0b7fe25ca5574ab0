<%@ Control Language="C#" %>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerMeter.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerMeter.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerMeter.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerMeter.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerMeter.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerMeter.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbMeterType" runat="server" Text="Meter Type and Registers">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Meter Type" Bind="SewerMeter.UnitType.Code" Method="OnChangeMeterType" />
  <wc:Button ID="btnMeterType" runat="server" Text="Find Meter Type" Method="OnMeterTypePopup" />
  <wc:EditBox ID="ebMeterConfiguration" runat="server" Label="Configuration" ReadOnly="true" />
  <wc:UserControlContainer ID="uccRegisters" runat="server" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACServiceLine" runat="server" Label="Service Line" Bind="SewerMeter.ServiceLine.ID" />
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerMeter.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerMeter.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerMeter.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerMeter.StreetSegment.ID" />
  <wc:AssetControl ID="ACIntersection" runat="server" Label="Intersection" Bind="SewerMeter.Intersection.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
