<%@ Page Language="C#" AutoEventWireup="true" Inherits="_SearchAdmin" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:UpdatePanel ID="SearchUpdatePanel" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<table><tr><td id="SearchListHeading" runat="server"></td></tr></table>
<asp:DropDownList ID="SearchSelect" runat="server" />
<asp:Button ID="DeleteButton" runat="server" />
<asp:Label ID="SearchMaskTitle" runat="server" />
<asp:HiddenField ID="Id2Change" runat="server" />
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
<asp:Label ID="HostNameLabel" runat="server" />
<asp:TextBox ID="HostName" runat="server" />
<asp:Label ID="SearchNameLabel" runat="server" />
<asp:TextBox ID="SearchName" runat="server" />
<asp:Label ID="DefaultSearchLabel" runat="server" />
<asp:CheckBox ID="DefaultSearch" runat="server" />
<asp:Label ID="PublicSearchLabel" runat="server" />
<asp:CheckBox ID="PublicSearch" runat="server" />
<asp:Button ID="SaveButton" runat="server" />
<asp:Button ID="ClearButton" runat="server" />
<ajaxToolkit:CascadingDropDown ID="MOCascadingDropDown" runat="server" TargetControlID="MOSelect" Category="ManagedObject" ServiceMethod="GetMOs" />
<ajaxToolkit:CascadingDropDown ID="PropCascadingDropDown" runat="server" TargetControlID="PropSelect" ParentControlID="MOSelect" Category="Property" ServiceMethod="GetMOProperties" />
<ajaxToolkit:CascadingDropDown ID="UnitCascadingDropDown" runat="server" TargetControlID="UnitSelect" ParentControlID="PropSelect" Category="Unit" ServiceMethod="GetPropertyUnits" />
</form>
</body>
</html>
