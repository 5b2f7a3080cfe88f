<%@ Page Language="C#" AutoEventWireup="true" Inherits="_MsgPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Image ID="Image1" runat="server" />
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>
