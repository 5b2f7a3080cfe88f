<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Missing privilege</title><link rel="stylesheet" type="text/css" href="../style/baseStyle.css" /></head>
<body>
<p>Missing privilege: <%: Request.QueryString["privilege"] %> (activity <%: Request.QueryString["activity"] %>)</p>
</body>
</html>
