<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Sewer.SMSViewer_NamePlate" %>
<p>No name plate data is kept for this asset.</p>
