<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NMMapTree" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<ComponentArt:TreeView ID="MapTree" runat="server">
</ComponentArt:TreeView>
</form>
</body>
</html>
