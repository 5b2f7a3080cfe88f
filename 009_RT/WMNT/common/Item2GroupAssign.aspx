<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Item2GroupAssign" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:PlaceHolder ID="lnkPH" runat="server" />
<div id="PageTitle" runat="server"></div>
<asp:Label ID="GridHead1" runat="server" />
<asp:Label ID="GridHead2" runat="server" />
<asp:ImageButton ID="DeleteButton" runat="server" />
<asp:ImageButton ID="DeleteAllButton" runat="server" />
<asp:ImageButton ID="AddButton" runat="server" />
<asp:ImageButton ID="AddAllButton" runat="server" />
<asp:TextBox ID="FilterInput" runat="server" />
<asp:Button ID="FilterButton" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:TreeView ID="TreeView1" runat="server">
</ComponentArt:TreeView>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="Grid1" runat="server">
<Levels><ComponentArt:GridLevel><Columns><ComponentArt:GridColumn DataField="Name" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="IconTemplate1" /><ComponentArt:ClientTemplate ID="ItemDragTemplate1" /></ClientTemplates>
</ComponentArt:Grid>
<asp:UpdateProgress ID="UpdateProgress2" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="Grid2" runat="server">
<Levels><ComponentArt:GridLevel><Columns><ComponentArt:GridColumn DataField="Name" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="IconTemplate2" /><ComponentArt:ClientTemplate ID="ItemDragTemplate2" /></ClientTemplates>
</ComponentArt:Grid>
<asp:UpdateProgress ID="UpdateProgress3" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ComponentArt:Menu ID="ContextMenu" runat="server">
<Items><ComponentArt:MenuItem ID="AddItem" /><ComponentArt:MenuItem ID="DeleteItem" /></Items>
</ComponentArt:Menu>
</form>
</body>
</html>
