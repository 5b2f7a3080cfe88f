<%@ Page Language="C#" AutoEventWireup="true" Inherits="_NodeSearch" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<ComponentArt:Splitter ID="Splitter1" runat="server" />
<ComponentArt:SplitterLayout ID="SplitterLayout1" runat="server" />
<ComponentArt:SplitterPane ID="TreePane" runat="server" />
<ComponentArt:SplitterPane ID="ListPane" runat="server" />
<ComponentArt:SplitterPaneContent ID="TabContent" runat="server" />
<table><tr><td id="TabHeading" runat="server"></td></tr></table>
<ComponentArt:TabStrip ID="TabStrip1" runat="server">
<Tabs><ComponentArt:TabStripTab /><ComponentArt:TabStripTab /><ComponentArt:TabStripTab /><ComponentArt:TabStripTab /><ComponentArt:TabStripTab /></Tabs>
</ComponentArt:TabStrip>
<ComponentArt:MultiPage ID="MultiPage1" runat="server">
<ComponentArt:PageView ID="PageView1" runat="server">
<ComponentArt:TreeView ID="GroupTree" runat="server">
</ComponentArt:TreeView>
</ComponentArt:PageView>
<ComponentArt:PageView ID="PageView2" runat="server">
<ComponentArt:TreeView ID="ClassTree" runat="server">
</ComponentArt:TreeView>
</ComponentArt:PageView>
<ComponentArt:PageView ID="PageView3" runat="server">
<ComponentArt:Grid ID="NetworkGrid" runat="server">
<Levels><ComponentArt:GridLevel><Columns><ComponentArt:GridColumn DataField="net" /><ComponentArt:GridColumn DataField="subnet" /><ComponentArt:GridColumn DataField="mask" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="IconTemplate1" /></ClientTemplates>
</ComponentArt:Grid>
</ComponentArt:PageView>
<ComponentArt:PageView ID="PageView4" runat="server">
<ComponentArt:Grid ID="VendorGrid" runat="server">
<Levels><ComponentArt:GridLevel><Columns><ComponentArt:GridColumn DataField="name" /><ComponentArt:GridColumn DataField="macprefix" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="IconTemplate2" /></ClientTemplates>
</ComponentArt:Grid>
</ComponentArt:PageView>
<ComponentArt:PageView ID="PageView5" runat="server">
<asp:TextBox ID="Name" runat="server" />
<asp:TextBox ID="Address" runat="server" />
<asp:Button ID="SearchButton" runat="server" />
</ComponentArt:PageView>
</ComponentArt:MultiPage>
<ComponentArt:SplitterPaneContent ID="ResultContent" runat="server" />
<table id="Table1" runat="server"><tr><td></td></tr></table>
<table><tr><td id="ResultHeading" runat="server"></td></tr></table>
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="ResultGrid" runat="server">
<Levels><ComponentArt:GridLevel><Columns><ComponentArt:GridColumn DataField="Name" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="IconTemplate" /></ClientTemplates>
</ComponentArt:Grid>
<ComponentArt:Menu ID="Menu1" runat="server">
<Items><ComponentArt:MenuItem ID="ReportItem" /></Items>
</ComponentArt:Menu>
</form>
</body>
</html>
