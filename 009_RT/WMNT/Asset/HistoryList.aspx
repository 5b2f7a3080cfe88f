<%@ Page Language="C#" AutoEventWireup="true" Inherits="_HistoryList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<div id="PageTitle" runat="server"></div>
<table><tr><td id="FormHead" runat="server"></td></tr></table>
<asp:Label ID="L1" runat="server" />
<ComponentArt:Calendar ID="P1" runat="server" />
<asp:Label ID="L2" runat="server" />
<ComponentArt:Calendar ID="P2" runat="server" />
<asp:Label ID="SL" runat="server" />
<asp:DropDownList ID="SourceSelect" runat="server" />
<asp:Button ID="SubmitBtn" runat="server" />
<ComponentArt:Calendar ID="C1" runat="server" />
<ComponentArt:Calendar ID="C2" runat="server" />
<asp:UpdatePanel ID="UP1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="G1" runat="server">
<Levels><ComponentArt:GridLevel><Columns></Columns></ComponentArt:GridLevel></Levels>
</ComponentArt:Grid>
<asp:UpdateProgress ID="UPrg" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
</form>
</body>
</html>
