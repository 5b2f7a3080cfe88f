<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.WMNT.WMNT.Configuration.ConfigurationOverview" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Image ID="CwSystemConfigurationErrMsgImage" runat="server" />
</form>
</body>
</html>
