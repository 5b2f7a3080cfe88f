<%@ Page Language="C#" AutoEventWireup="true" Inherits="ReportingCubes" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="PageTitle" runat="server"></div>
<asp:PlaceHolder ID="_placehoder" runat="server" />
<RT:RTButton ID="RTButton2" runat="server" OnClick="RTButton2_Click" />
<RT:RTConfirmButton ID="RTConfirmButton2" runat="server" OnClick="RTConfirmButton2_Click" />
<RT:RTButton ID="RTButton1" runat="server" OnClick="RTButton1_Click" />
<RT:RTConfirmButton ID="RTConfirmButton1" runat="server" OnClick="RTConfirmButton1_Click" />
</form>
</body>
</html>
