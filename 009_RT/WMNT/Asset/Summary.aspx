<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Summary" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<asp:Label ID="Label1" runat="server" />
<ComponentArt:TabStrip ID="TabStrip1" runat="server">
<Tabs><ComponentArt:TabStripTab ID="Tab1" /><ComponentArt:TabStripTab ID="Tab2" /><ComponentArt:TabStripTab ID="Tab3" /><ComponentArt:TabStripTab ID="Tab4" /></Tabs>
</ComponentArt:TabStrip>
<ComponentArt:MultiPage ID="MultiPage1" runat="server">
<ComponentArt:PageView runat="server"></ComponentArt:PageView>
<ComponentArt:PageView runat="server"></ComponentArt:PageView>
<ComponentArt:PageView runat="server"></ComponentArt:PageView>
<ComponentArt:PageView runat="server"></ComponentArt:PageView>
</ComponentArt:MultiPage>
</form>
</body>
</html>
