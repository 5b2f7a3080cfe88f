<%@ Control Language="C#" AutoEventWireup="true" Inherits="NodeContextMenu" %>
<ComponentArt:Menu ID="ContextMenu" runat="server">
</ComponentArt:Menu>
