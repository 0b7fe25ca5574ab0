<%@ Control Language="C#" %>
<p>No location history is kept for this asset.</p>
