<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.WMNT.WMNT.RegressionTest.Test" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblStatus" runat="server" />
</form>
</body>
</html>
