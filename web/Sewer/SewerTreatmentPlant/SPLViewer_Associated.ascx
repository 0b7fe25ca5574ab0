<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SPLViewer_Associated" %>
<wc:GroupBox ID="gbPlant" runat="server" Text="Plant">
  <wc:EditBox ID="EBUnitType" runat="server" Label="Unit Type" Bind="SewerTreatmentPlant.UnitType.Code" />
  <wc:EditBox ID="EBAreaSize" runat="server" Label="Area Size" Bind="SewerTreatmentPlant.AreaSize" />
  <wc:DropDownBox ID="ddbAreaUOM" runat="server" Label="Area Unit" Bind="SewerTreatmentPlant.AreaSizeUOM" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssociated" runat="server" Text="Service">
  <wc:EditBox ID="EBInstalledDate" runat="server" Label="Installed Date" Bind="SewerTreatmentPlant.InstalledDate" />
  <wc:EditBox ID="EBServiceStatus" runat="server" Label="Service Status" Bind="SewerTreatmentPlant.ServiceStatus.Code" />
  <wc:EditBox ID="EBOwnership" runat="server" Label="Ownership" Bind="SewerTreatmentPlant.Ownership.Code" />
  <wc:EditBox ID="EBAsBuilt" runat="server" Label="As Built" Bind="SewerTreatmentPlant.AsBuilt" />
  <wc:EditBox ID="EBExpireDate" runat="server" Label="Expire Date" Bind="SewerTreatmentPlant.ExpireDate" />
  <wc:EditBox ID="EBExpiredBy" runat="server" Label="Expired By" Bind="SewerTreatmentPlant.ExpiredBy.EmployeeID" />
</wc:GroupBox>
<wc:GroupBox ID="gbAssets" runat="server" Text="Associated Assets">
  <wc:AssetControl ID="ACSite" runat="server" Label="Site" Bind="SewerTreatmentPlant.Site.ID" />
  <wc:AssetControl ID="ACComplex" runat="server" Label="Complex" Bind="SewerTreatmentPlant.Complex.ID" />
  <wc:AssetControl ID="ACUsageArea" runat="server" Label="Usage Area" Bind="SewerTreatmentPlant.UsageArea.ID" />
  <wc:AssetControl ID="ACStreetSegment" runat="server" Label="Street Segment" Bind="SewerTreatmentPlant.StreetSegment.ID" />
</wc:GroupBox>
<wc:Grid ID="gdSafetyMessage" runat="server">
  <wc:GridColumn ID="gcMessage" runat="server" Caption="Safety Message" />
</wc:Grid>
