<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm2.TWebForm2" %>
<html>
<head><title>WebForm2</title></head>
<body></body>
</html>
