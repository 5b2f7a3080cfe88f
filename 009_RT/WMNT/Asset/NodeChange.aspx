<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NodeChange" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<table><tr><td id="FormHead" runat="server"></td></tr></table>
<asp:Label ID="L1" runat="server" />
<ComponentArt:Calendar ID="P1" runat="server" />
<asp:Label ID="L2" runat="server" />
<ComponentArt:Calendar ID="P2" runat="server" />
<asp:Label ID="SL" runat="server" />
<asp:DropDownList ID="SourceSelect" runat="server" />
<asp:Button ID="SubmitButton" runat="server" />
<ComponentArt:Calendar ID="C1" runat="server" />
<ComponentArt:Calendar ID="C2" runat="server" />
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<ComponentArt:Splitter ID="Splitter1" runat="server" />
<ComponentArt:SplitterLayout ID="SplitterLayout1" runat="server" />
<ComponentArt:SplitterPane ID="TreePane" runat="server" />
<ComponentArt:SplitterPane ID="GridPane" runat="server" />
<ComponentArt:SplitterPaneContent ID="TreeContent" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:TreeView ID="TreeView1" runat="server">
</ComponentArt:TreeView>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ComponentArt:SplitterPaneContent ID="GridContent" runat="server" />
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="Label1" runat="server" />
<ComponentArt:Grid ID="Grid1" runat="server">
<ClientTemplates><ComponentArt:ClientTemplate ID="StatusTmpl1" /><ComponentArt:ClientTemplate ID="SourceTmpl1" /></ClientTemplates>
</ComponentArt:Grid>
<asp:Label ID="Label2" runat="server" />
<ComponentArt:Grid ID="Grid2" runat="server">
<ClientTemplates><ComponentArt:ClientTemplate ID="StatusTmpl2" /><ComponentArt:ClientTemplate ID="SourceTmpl2" /></ClientTemplates>
</ComponentArt:Grid>
<asp:Label ID="Label3" runat="server" />
<ComponentArt:Grid ID="Grid3" runat="server">
<ClientTemplates><ComponentArt:ClientTemplate ID="StatusTmpl3" /><ComponentArt:ClientTemplate ID="SourceTmpl3" /></ClientTemplates>
</ComponentArt:Grid>
<asp:UpdateProgress ID="UpdateProgress2" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
</form>
</body>
</html>
