<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label7" runat="server" Text="Sign up" /><br>
<asp:Label id="Label1" runat="server" Text="User name:" />
<asp:TextBox id="textUserName" runat="server" />
<asp:Button id="btnUserName" runat="server" Text="Check" />
<asp:RequiredFieldValidator id="validateUseName" runat="server" ControlToValidate="textUserName"
  ErrorMessage="The user name is required." Text="*" /><br>
<asp:Label id="Label2" runat="server" Text="Age:" />
<asp:TextBox id="textAge" runat="server" />
<asp:Button id="btnAge" runat="server" Text="Check" />
<asp:RangeValidator id="validateAge" runat="server" ControlToValidate="textAge" Type="Integer"
  MinimumValue="1" MaximumValue="120" ErrorMessage="The age must be a whole number from 1 to 120." Text="*" /><br>
<asp:Label id="Label3" runat="server" Text="Password:" />
<asp:TextBox id="textpwd" runat="server" TextMode="Password" /><br>
<asp:Label id="Label4" runat="server" Text="Password again:" />
<asp:TextBox id="textpwdVerify" runat="server" TextMode="Password" />
<asp:Button id="btnPwd" runat="server" Text="Check" />
<asp:CompareValidator id="validatePwd" runat="server" ControlToValidate="textpwdVerify" ControlToCompare="textpwd"
  ErrorMessage="The two passwords differ." Text="*" /><br>
<asp:Label id="Label5" runat="server" Text="E-mail:" />
<asp:TextBox id="textEmail" runat="server" />
<asp:Button id="btnEmail" runat="server" Text="Check" />
<asp:RegularExpressionValidator id="validateEmail" runat="server" ControlToValidate="textEmail"
  ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"
  ErrorMessage="The e-mail address is not valid." Text="*" /><br>
<asp:Button id="btnSubmit" runat="server" Text="Submit" />
<asp:ValidationSummary id="validateSum" runat="server" HeaderText="Please correct:" />
</form>
</body>
</html>
