<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.Web._NodeInfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:PlaceHolder ID="PlaceHolder1" runat="server" />
</form>
</body>
</html>
