<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" Text="Title:" />
<asp:TextBox id="textTitle" runat="server" />
<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="textTitle"
  ErrorMessage="Enter a title." /><br>
<asp:Label id="Label2" runat="server" Text="Introduction:" />
<asp:TextBox id="textIntro" runat="server" />
<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="textIntro"
  ErrorMessage="Enter an introduction." /><br>
<asp:Label id="Label3" runat="server" Text="Detail:" /><br>
<asp:TextBox id="textDetail" runat="server" TextMode="MultiLine" Rows="6" Columns="60" />
<asp:RequiredFieldValidator id="RequiredFieldValidator3" runat="server" ControlToValidate="textDetail"
  ErrorMessage="Enter the detail." /><br>
<asp:Button id="btnSubmit" runat="server" Text="Save" />
<asp:Button id="btnRead" runat="server" Text="Read" CausesValidation="false" />
</form>
</body>
</html>
