<%@ Control Language="C#" %>
<p>No name plate data is kept for this asset.</p>
