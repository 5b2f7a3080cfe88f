<%@ Control Language="C#" %>
<span class="progress">...</span>
