<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.RadioButtonColorPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>ラジオ ボタンで背景色を選択</title>
</head>
<body id="bodyElement" runat="server">
	<form id="Form1" method="post" runat="server">
		<p>背景色を選択してください。</p>
		<asp:RadioButtonList id="RadioButtonList1" runat="server" AutoPostBack="True">
			<asp:ListItem Value="#ff0000">赤</asp:ListItem>
			<asp:ListItem Value="#008000">緑</asp:ListItem>
			<asp:ListItem Value="#0000ff">青</asp:ListItem>
		</asp:RadioButtonList>
	</form>
</body>
</html>
