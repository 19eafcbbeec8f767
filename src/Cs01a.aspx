<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.RadioListPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>ラジオボタン リスト</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>色を選択してください。</p>
		<asp:RadioButtonList id="RadioButtonList1" runat="server">
			<asp:ListItem Value="#ff0000">赤</asp:ListItem>
			<asp:ListItem Value="#008000">緑</asp:ListItem>
			<asp:ListItem Value="#0000ff">青</asp:ListItem>
		</asp:RadioButtonList>
		<input type="submit" value="送信">
	</form>
</body>
</html>
