<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form method="post" action="WebForm2.aspx">
User name: <input type="text" name="username"><br>
Password: <input type="password" name="password"><br>
<input type="submit" value="Log on">
</form>
</body>
</html>
