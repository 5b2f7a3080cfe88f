<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NodeDetailsTree" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:ImageButton ID="ReloadButton" runat="server" />
<ComponentArt:TreeView ID="TreeView1" runat="server">
</ComponentArt:TreeView>
</form>
</body>
</html>
