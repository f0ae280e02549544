<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
</form>
</body>
</html>
