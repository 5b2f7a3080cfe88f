<%@ Page Language="C#" AutoEventWireup="true" Inherits="_CIRel" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="graphicDiv" runat="server"></div>
<div id="groupDiv" runat="server"></div>
</form>
</body>
</html>
