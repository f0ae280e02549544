<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:Button id="btnHello" runat="server" Text="Hello" />
<asp:Button id="btnLoad" runat="server" Text="Load mytext.txt" />
<asp:Button id="btnRedirect" runat="server" Text="Go to mytext.txt" />
</form>
</body>
</html>
