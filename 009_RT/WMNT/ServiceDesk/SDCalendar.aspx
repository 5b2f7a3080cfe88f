<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebApplication.SDCalendar" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title></title></head>
<body>
<form id="FormCalendar" runat="server">
<ComponentArt:Calendar ID="Calendar1" runat="server" />
<div id="rtcTitle" runat="server"></div>
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:UpdatePanel ID="ToolBoxUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</form>
</body>
</html>
