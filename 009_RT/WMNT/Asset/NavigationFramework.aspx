<%@ Page Language="C#" AutoEventWireup="true" Inherits="NavigationFramework" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<ComponentArt:Splitter ID="Splitter1" runat="server" />
<ComponentArt:SplitterPaneContent ID="LeftContent" runat="server" />
<ComponentArt:TreeView ID="TreeView1" runat="server">
<ClientTemplates><ComponentArt:ClientTemplate ID="nodeCT" /></ClientTemplates>
</ComponentArt:TreeView>
<ComponentArt:SplitterPaneContent ID="RightContent" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<RT:SimpleTabStrip ID="SimpleTabStrip1" runat="server" />
</form>
</body>
</html>
