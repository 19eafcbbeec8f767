<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.ListBoxDataSetPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>データベースの色の一覧</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>色を選択してください。</p>
		<asp:ListBox id="ListBox1" runat="server" Rows="6" />
		<input type="submit" value="送信">
	</form>
</body>
</html>
