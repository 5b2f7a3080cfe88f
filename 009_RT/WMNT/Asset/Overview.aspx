<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Overview" %>
<%@ Register TagPrefix="uc" TagName="NodeContextMenu" Src="~/WMNT/common/NodeContextMenu.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:Table ID="Table1" runat="server">
</asp:Table>
<asp:UpdatePanel ID="ToolBoxUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Table ID="ToolBarTable" runat="server">
<asp:TableRow ID="ToolBarRow" runat="server">
<asp:TableCell runat="server">
<asp:ImageButton ID="FilterImg" runat="server" />
<asp:ImageButton ID="SearchImg" runat="server" />
<asp:ImageButton ID="SearchAdminImg" runat="server" />
<asp:ImageButton ID="EditNodeImg" runat="server" />
<asp:ImageButton ID="EditMOImg" runat="server" />
<asp:DropDownList ID="MainSourceSelect" runat="server" />
<asp:CheckBox ID="NWCB" runat="server" />
<img id="Img1" runat="server" alt="" />
<asp:CheckBox ID="OCB" runat="server" />
<img id="Img2" runat="server" alt="" />
<asp:CheckBox ID="MACCB" runat="server" />
<img id="Img3" runat="server" alt="" />
<asp:CheckBox ID="BVCB" runat="server" />
<img id="Img4" runat="server" alt="" />
<img id="Separator" runat="server" alt="" />
</asp:TableCell>
</asp:TableRow>
</asp:Table>
<asp:Table ID="SiteTable" runat="server">
</asp:Table>
<asp:ImageButton ID="ExcelExportImg" runat="server" />
<asp:ImageButton ID="XMLExportImg" runat="server" />
<div id="PageTitle" runat="server"></div>
<div id="HiddenIdDiv" runat="server"></div>
<asp:UpdatePanel ID="SearchIdPanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:HiddenField ID="HiddenSearchId" runat="server" />
<asp:HiddenField ID="HiddenNodeId" runat="server" />
<asp:UpdatePanel ID="FilterUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:TreeView ID="TreeView1" runat="server">
</ComponentArt:TreeView>
<asp:Button ID="FilterButton" runat="server" />
<asp:Button ID="ResetButton" runat="server" />
<asp:UpdatePanel ID="ChooseSearchUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="ConditionLabel" runat="server" />
<asp:DropDownList ID="SearchSelect" runat="server" />
<asp:Button ID="ChooseSearchButton" runat="server" />
<asp:UpdatePanel ID="TempSearchUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="CreateSearchPanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="CondFieldLabel" runat="server" />
<asp:HiddenField ID="HiddenCondition" runat="server" />
<asp:DropDownList ID="AndOrSelect" runat="server"><asp:ListItem Value="0">AND</asp:ListItem><asp:ListItem Value="1">OR</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="MOSelect" runat="server" />
<asp:DropDownList ID="PropSelect" runat="server" />
<asp:DropDownList ID="OperandSelect" runat="server"><asp:ListItem Value="0">=</asp:ListItem><asp:ListItem Value="1">&lt;&gt;</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="SearchText" runat="server" />
<img id="CalendarButton" runat="server" alt="" />
<asp:DropDownList ID="UnitSelect" runat="server" />
<asp:DropDownList ID="SourceSelect" runat="server" />
<asp:Button ID="AddCondButton" runat="server" />
<asp:Button ID="ClearLastButton" runat="server" />
<asp:Button ID="ClearAllButton" runat="server" />
<asp:TextBox ID="HostName" runat="server" />
<asp:Button ID="SearchButton" runat="server" />
<ajaxToolkit:CascadingDropDown ID="MOCascadingDropDown" runat="server" TargetControlID="MOSelect" Category="ManagedObject" ServiceMethod="GetMOs" />
<ajaxToolkit:CascadingDropDown ID="PropCascadingDropDown" runat="server" TargetControlID="PropSelect" ParentControlID="MOSelect" Category="Property" ServiceMethod="GetMOProperties" />
<ajaxToolkit:CascadingDropDown ID="UnitCascadingDropDown" runat="server" TargetControlID="UnitSelect" ParentControlID="PropSelect" Category="Unit" ServiceMethod="GetPropertyUnits" />
<ComponentArt:TabStrip ID="TabStrip1" runat="server">
</ComponentArt:TabStrip>
<ComponentArt:MultiPage ID="MultiPage1" runat="server">
<ComponentArt:PageView ID="PageView1" runat="server">
<asp:UpdatePanel ID="GridUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="GridControl" runat="server">
<Levels><ComponentArt:GridLevel><Columns></Columns></ComponentArt:GridLevel></Levels>
</ComponentArt:Grid>
<asp:HiddenField ID="GridSize" runat="server" />
<asp:Label ID="DebugLabel" runat="server" />
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:UpdatePanel ID="MenuUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Menu ID="HeaderMenuControl" runat="server">
</ComponentArt:Menu>
<uc:NodeContextMenu ID="NodeContext" runat="server" />
</ComponentArt:PageView>
</ComponentArt:MultiPage>
</form>
</body>
</html>
