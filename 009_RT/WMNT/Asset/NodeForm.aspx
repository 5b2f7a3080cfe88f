<%@ Page Language="C#" AutoEventWireup="true" Inherits="NodeForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
</form>
</body>
</html>
