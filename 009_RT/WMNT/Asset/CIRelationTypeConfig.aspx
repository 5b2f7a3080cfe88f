<%@ Page Language="C#" AutoEventWireup="true" Inherits="_CIRelationTypeConfig" %>
<%@ Register TagPrefix="uc" TagName="ProgressControl" Src="~/WMNT/common/ProgressControl.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<ComponentArt:Grid ID="Grid1" runat="server">
<Levels><ComponentArt:GridLevel DataKeyField="Id"><Columns><ComponentArt:GridColumn DataField="Id" /><ComponentArt:GridColumn DataField="Icon" /><ComponentArt:GridColumn DataField="Name" /><ComponentArt:GridColumn DataField="Text1" /><ComponentArt:GridColumn DataField="Textref1" /><ComponentArt:GridColumn DataField="Text2" /><ComponentArt:GridColumn DataField="Textref2" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="EditTemplate" /><ComponentArt:ClientTemplate ID="EditCommandTemplate" /><ComponentArt:ClientTemplate ID="InsertCommandTemplate" /><ComponentArt:ClientTemplate ID="IconTemplate" /><ComponentArt:ClientTemplate ID="LoadingFeedbackTemplate" /></ClientTemplates>
</ComponentArt:Grid>
<uc:ProgressControl ID="ProgressControl1" runat="server" />
<input type="button" id="AddButton" runat="server" />
</form>
</body>
</html>
