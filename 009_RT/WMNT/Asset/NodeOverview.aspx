<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NodeOverview" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<ComponentArt:Menu ID="MOContextMenu" runat="server">
<Items><ComponentArt:MenuItem ID="DetailsItem" /><ComponentArt:MenuItem ID="EditItem" /></Items>
</ComponentArt:Menu>
<ComponentArt:Menu ID="AddMOButtonMenu" runat="server">
</ComponentArt:Menu>
<div id="ToolBoxDiv" runat="server"></div>
<asp:ImageButton ID="EditImg" runat="server" />
<asp:ImageButton ID="AddMOImg" runat="server" />
<asp:ImageButton ID="DeleteImg" runat="server" />
<asp:ImageButton ID="CIRelImg" runat="server" />
<asp:ImageButton ID="AddDocImg" runat="server" />
<asp:ImageButton ID="AddKBImg" runat="server" />
<asp:ImageButton ID="SearchKBImg" runat="server" />
<asp:ImageButton ID="ReportImg" runat="server" />
</form>
</body>
</html>
