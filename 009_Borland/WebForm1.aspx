<%@ Page language="c#" AutoEventWireup="false" ValidateRequest="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" Text="First value:" />
<asp:TextBox id="data1" runat="server" /><br>
<asp:Label id="Label2" runat="server" Text="Second value:" />
<asp:TextBox id="data2" runat="server" /><br>
<asp:Button id="submit" runat="server" Text="Submit" /><br>
<asp:Button id="btnBrowser" runat="server" Text="Browser" /><br>
<asp:TextBox id="textBrowser" runat="server" TextMode="MultiLine" Rows="4" Columns="60" /><br>
<asp:Button id="btnVar" runat="server" Text="Server" /><br>
<asp:TextBox id="textVar" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
</form>
</body>
</html>
