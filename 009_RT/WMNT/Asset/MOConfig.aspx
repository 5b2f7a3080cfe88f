<%@ Page Language="C#" AutoEventWireup="true" Inherits="_MOConfig" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<div id="PageTitle" runat="server"></div>
<asp:Label ID="Info" runat="server" />
<asp:Button ID="SaveButton2" runat="server" />
<asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Title1" runat="server" />
<asp:Label ID="Title2" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:TreeView ID="EditTree" runat="server">
</ComponentArt:TreeView>
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:TreeView ID="ViewTree" runat="server">
</ComponentArt:TreeView>
<asp:Button ID="SaveButton1" runat="server" />
<asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="Label1" runat="server" />
<ComponentArt:CallBack ID="CallBack1" runat="server" />
<ComponentArt:Menu ID="Menu1" runat="server">
</ComponentArt:Menu>
</form>
</body>
</html>
