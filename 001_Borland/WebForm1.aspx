<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" Text="User name:" />
<asp:TextBox id="textUsername" runat="server" />
<asp:RequiredFieldValidator id="ValidUsername" runat="server" ControlToValidate="textUsername" ErrorMessage="Enter your user name." /><br>
<asp:Label id="Label2" runat="server" Text="Password:" />
<asp:TextBox id="textPassword" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator id="ValidPwd" runat="server" ControlToValidate="textPassword" ErrorMessage="Enter your password." /><br>
<asp:Button id="btnLogon" runat="server" Text="Log on" />
<asp:Button id="btnConfirm" runat="server" Text="Confirm" /><br>
<asp:Label id="showLabel" runat="server" />
</form>
</body>
</html>
