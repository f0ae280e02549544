<%@ Page language="c#" AutoEventWireup="false" Inherits="WebForm1.TWebForm1" %>
<html>
<head><title>WebForm1</title></head>
<body>
<form id="Form1" method="post" runat="server">
<asp:Label id="Label1" runat="server" Text="Sports you like:" />
<asp:CheckBoxList id="CheckBoxList1" runat="server">
  <asp:ListItem>Football</asp:ListItem>
  <asp:ListItem>Basketball</asp:ListItem>
  <asp:ListItem>Tennis</asp:ListItem>
  <asp:ListItem>Swimming</asp:ListItem>
</asp:CheckBoxList>
<asp:Label id="Label2" runat="server" Text="Your favourite colour:" />
<asp:RadioButtonList id="RadioButtonList1" runat="server">
  <asp:ListItem>Red</asp:ListItem>
  <asp:ListItem>Green</asp:ListItem>
  <asp:ListItem>Blue</asp:ListItem>
  <asp:ListItem>Yellow</asp:ListItem>
</asp:RadioButtonList>
<asp:Button id="btnSubmit" runat="server" Text="Submit" /><br>
<asp:TextBox id="textFavor" runat="server" TextMode="MultiLine" Rows="3" Columns="50" />
</form>
</body>
</html>
