<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.WMNT.WMNT.Administration.cmdbinfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="CmdbInfoTable" runat="server">

</form>
</body>
</html>
