<%@ Page Language="C#" AutoEventWireup="true" Inherits="_CIRelationConfig" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<asp:ImageButton ID="NewRelImg" runat="server" />
<div id="PageTitle" runat="server"></div>
<asp:Table ID="Table1" runat="server">
<asp:TableRow ID="TableRow1" runat="server">
<asp:TableCell ID="MaskHeadingCell" runat="server">
</asp:TableCell>
</asp:TableRow>
<asp:TableRow ID="TableRow2" runat="server">
<asp:TableCell ID="TableCell1" runat="server">
<img id="CIImg1" runat="server" alt="" />
</asp:TableCell>
<asp:TableCell ID="TableCell2" runat="server">
<asp:Label ID="CITypeName1" runat="server" />
</asp:TableCell>
<asp:TableCell ID="TableCell3" runat="server">
<asp:HiddenField ID="CIId1" runat="server" />
<asp:HiddenField ID="CIType1" runat="server" />
<asp:TextBox ID="CIName1" runat="server" />
</asp:TableCell>
</asp:TableRow>
<asp:TableRow ID="TableRow3" runat="server">
<asp:TableCell ID="TableCell4" runat="server">
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<img id="RelTypeImg" runat="server" alt="" />
</asp:TableCell>
<asp:TableCell ID="TableCell5" runat="server">
<asp:Label ID="RelTypeLabel" runat="server" />
</asp:TableCell>
<asp:TableCell ID="TableCell6" runat="server">
<asp:DropDownList ID="RelType" runat="server" />
</asp:TableCell>
</asp:TableRow>
<asp:TableRow ID="TableRow4" runat="server">
<asp:TableCell ID="TableCell7" runat="server">
<img id="CITypeImg" runat="server" alt="" />
</asp:TableCell>
<asp:TableCell ID="TableCell8" runat="server">
<asp:Label ID="CITypeLabel" runat="server" />
</asp:TableCell>
<asp:TableCell ID="TableCell9" runat="server">
<asp:DropDownList ID="CIType2" runat="server" />
</asp:TableCell>
</asp:TableRow>
<asp:TableRow ID="TableRow5" runat="server">
<asp:TableCell ID="TableCell10" runat="server">
<img id="SearchImg" runat="server" alt="" />
</asp:TableCell>
<asp:TableCell ID="TableCell11" runat="server">
<asp:Label ID="SearchedNodeLabel" runat="server" />
</asp:TableCell>
<asp:TableCell ID="TableCell12" runat="server">
<asp:TextBox ID="SearchedName" runat="server" />
<asp:Button ID="SearchButton" runat="server" />
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:DropDownList ID="CISelect" runat="server" />
<asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:DropDownList ID="MOSelect" runat="server" />
<asp:Button ID="AddButton" runat="server" />
</asp:TableCell>
</asp:TableRow>
<asp:TableRow ID="TableRow8" runat="server">
<asp:TableCell ID="TableCell13" runat="server">
<img id="CIRelListImg" runat="server" alt="" />
</asp:TableCell>
<asp:TableCell ID="TableCell14" runat="server">
<asp:Label ID="RelOutputLabel" runat="server" />
</asp:TableCell>
<asp:TableCell ID="TableCell15" runat="server">
<asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ComponentArt:Grid ID="Grid1" runat="server">
<Levels><ComponentArt:GridLevel DataKeyField="Id"><Columns><ComponentArt:GridColumn DataField="Id" /><ComponentArt:GridColumn DataField="CIName1" /><ComponentArt:GridColumn DataField="RelTypeText" /><ComponentArt:GridColumn DataField="CIName2" /></Columns></ComponentArt:GridLevel></Levels>
<ClientTemplates><ComponentArt:ClientTemplate ID="DeleteTemplate" /></ClientTemplates>
</ComponentArt:Grid>
</asp:TableCell>
</asp:TableRow>
</asp:Table>
</form>
</body>
</html>
