<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Map</title><link rel="stylesheet" type="text/css" href="../style/baseStyle.css" /></head>
<body>
<img alt="" src="../../common/iconget.aspx?sys_type=map&amp;hierarchyId=<%: Request.QueryString["hierarchyId"] %>&amp;zoomLevel=<%: Request.QueryString["zoomLevel"] %>" />
</body>
</html>
