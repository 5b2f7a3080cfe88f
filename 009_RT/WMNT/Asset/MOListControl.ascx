<%@ Control Language="C#" AutoEventWireup="true" Inherits="_MOListControl" %>
<ComponentArt:Grid ID="Grid1" runat="server">
</ComponentArt:Grid>
<asp:HiddenField ID="moc" runat="server" />
<ComponentArt:Menu ID="MenuCtrl" runat="server">
<Items><ComponentArt:MenuItem ID="DetailsItem" /><ComponentArt:MenuItem ID="EditItem" /><ComponentArt:MenuItem ID="AddItem" /><ComponentArt:MenuItem ID="DeleteItem" /></Items>
</ComponentArt:Menu>
