<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Search" %>
<%@ Register TagPrefix="uc" TagName="NodeContextMenu" Src="~/WMNT/common/NodeContextMenu.ascx" %>
<%@ Register TagPrefix="uc" TagName="ProgressControl" Src="~/WMNT/common/ProgressControl.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<ComponentArt:Grid ID="Grid1" runat="server">
<Levels><ComponentArt:GridLevel><Columns></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="LoadTmpl" /><ComponentArt:ClientTemplate ID="IconTmpl" /><ComponentArt:ClientTemplate ID="StatusTmpl" /></ClientTemplates>
</ComponentArt:Grid>
<uc:ProgressControl ID="ProgressControl1" runat="server" />
<uc:NodeContextMenu ID="NodeContext" runat="server" />
</form>
</body>
</html>
