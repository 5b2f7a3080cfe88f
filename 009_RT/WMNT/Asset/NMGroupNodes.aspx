<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NMGroupNodes" %>
<%@ Register TagPrefix="uc" TagName="NodeContextMenu" Src="~/WMNT/common/NodeContextMenu.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<ComponentArt:Grid ID="Grid1" runat="server">
<Levels><ComponentArt:GridLevel DataKeyField="Id"><Columns><ComponentArt:GridColumn DataField="Id" /><ComponentArt:GridColumn DataField="Icon" /><ComponentArt:GridColumn DataField="Name" /><ComponentArt:GridColumn DataField="IPAddress" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="IconTemplate" /></ClientTemplates>
</ComponentArt:Grid>
<table id="Dashboard" runat="server"><tr><td></td></tr></table>
<asp:Label ID="HeadingLabel" runat="server" />
<uc:NodeContextMenu ID="ContextMenu1" runat="server" />
</form>
</body>
</html>
