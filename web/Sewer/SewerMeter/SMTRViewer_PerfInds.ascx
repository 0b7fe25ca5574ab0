<%@ Control Language="C#" %>
<p>No performance indicators are kept for this asset.</p>
