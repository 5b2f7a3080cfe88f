<%@ Page Language="C#" AutoEventWireup="true" Inherits="_MOListByClass" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:PlaceHolder ID="TitlePlaceHolder" runat="server" />
<asp:PlaceHolder ID="FormPlaceHolder" runat="server" />
<asp:UpdatePanel ID="GridUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="Grid1" runat="server">
</ComponentArt:Grid>
<ComponentArt:Grid ID="Grid2" runat="server">
</ComponentArt:Grid>
<ComponentArt:Menu ID="Menu1" runat="server">
<Items><ComponentArt:MenuItem ID="DetailsItem" /><ComponentArt:MenuItem ID="EditItem" /><ComponentArt:MenuItem ID="AddItem" /></Items>
</ComponentArt:Menu>
</form>
</body>
</html>
