<%@ Page Language="C#" AutoEventWireup="true" Inherits="RT.WMNT.NodeWebApp._NodeDetails" %>
<%@ Register TagPrefix="uc" TagName="MOListControl" Src="~/WMNT/Asset/MOListControl.ascx" %>
<%@ Register TagPrefix="uc" TagName="MOOverviewControl" Src="~/WMNT/Asset/MOOverviewControl.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:Table ID="ToolBarTable" runat="server">
<asp:TableRow ID="ToolBarRow" runat="server">
<asp:TableCell runat="server">
<asp:ImageButton ID="EditImg" runat="server" />
<asp:ImageButton ID="AddMOImg" runat="server" />
<asp:ImageButton ID="DeleteImg" runat="server" />
<asp:ImageButton ID="EditCIRelImg" runat="server" />
<asp:ImageButton ID="AddDocImg" runat="server" />
<asp:ImageButton ID="AddKBImg" runat="server" />
<asp:ImageButton ID="SearchKBImg" runat="server" />
<asp:ImageButton ID="ReportImg" runat="server" />
<asp:ImageButton ID="SearchImg" runat="server" />
<asp:ImageButton ID="PrintImg" runat="server" />
<div id="PageTitle" runat="server"></div>
<ComponentArt:Splitter ID="Splitter1" runat="server" />
<ComponentArt:SplitterPaneContent ID="LeftContent" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:ImageButton ID="ReloadButton" runat="server" />
<ComponentArt:TreeView ID="TreeView1" runat="server">
</ComponentArt:TreeView>
<ComponentArt:SplitterPaneContent ID="ListContent" runat="server" />
<asp:PlaceHolder ID="FormContent" runat="server" />
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<uc:MOListControl ID="MOList1" runat="server" />
<uc:MOOverviewControl ID="MOOverview1" runat="server" />
<iframe id="IFrame1" runat="server"></iframe>
<ComponentArt:Menu ID="AddMOButtonMenu" runat="server">
</ComponentArt:Menu>
</asp:TableCell>
</asp:TableRow>
</asp:Table>
</form>
</body>
</html>
