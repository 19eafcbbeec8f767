<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.ColorListPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>色の一覧</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>色を選択してください。</p>
		<asp:RadioButtonList id="RadioButtonList1" runat="server" />
		<input type="submit" value="送信">
	</form>
</body>
</html>
