<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NodeGroups" %>
<%@ Register TagPrefix="uc" TagName="NodeContextMenu" Src="~/WMNT/common/NodeContextMenu.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:TextBox ID="GroupNameBox" runat="server" />
<asp:TextBox ID="NodeNameBox" runat="server" />
<asp:Button ID="SearchButton" runat="server" />
<asp:UpdatePanel ID="GridUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:HiddenField ID="HiddenField" runat="server" />
<ComponentArt:Grid ID="Grid1" runat="server">
<Levels><ComponentArt:GridLevel><Columns><ComponentArt:GridColumn DataField="Node" /><ComponentArt:GridColumn DataField="Groups" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="GroupingTemplate" /></ClientTemplates>
</ComponentArt:Grid>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<uc:NodeContextMenu ID="NodeContext" runat="server" />
</form>
</body>
</html>
