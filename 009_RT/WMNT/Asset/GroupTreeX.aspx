<%@ Page Language="C#" AutoEventWireup="true" Inherits="_GroupTreeX" %>
<%@ Register TagPrefix="uc" TagName="NodeContextMenu" Src="~/WMNT/common/NodeContextMenu.ascx" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title></title></head>
<body>
<form id="form2" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:Image ID="TitleImage" runat="server" />
<asp:Literal ID="TitleText" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:ImageButton ID="ModeButton" runat="server" />
<asp:HiddenField ID="HiddenMode" runat="server" />
<asp:UpdatePanel ID="TreeUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:TreeView ID="TreeView1" runat="server">
</ComponentArt:TreeView>
<asp:HiddenField ID="HiddenPB" runat="server" />
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ComponentArt:Menu ID="RootMenu" runat="server">
</ComponentArt:Menu>
<ComponentArt:Menu ID="GroupMenu3" runat="server">
</ComponentArt:Menu>
<asp:UpdatePanel ID="MenusUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Menu ID="GroupMenu1" runat="server">
</ComponentArt:Menu>
<ComponentArt:Menu ID="GroupMenu2" runat="server">
</ComponentArt:Menu>
<uc:NodeContextMenu ID="NodeMenu" runat="server" />
<ComponentArt:Menu ID="Node_Menu" runat="server">
</ComponentArt:Menu>
<ComponentArt:Menu ID="MOMenu" runat="server">
</ComponentArt:Menu>
<ComponentArt:Menu ID="PropertyMenu" runat="server">
</ComponentArt:Menu>
</form>
</body>
</html>
