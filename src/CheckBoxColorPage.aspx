<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.CheckBoxColorPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>チェック ボックスで色を選択</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>色を選択してください。</p>
		<asp:CheckBoxList id="CheckBoxList1" runat="server" RepeatColumns="5" />
		<asp:Button id="btnSelect" runat="server" Text="選択" />
		<asp:Button id="btnClear" runat="server" Text="クリア" />
		<ul><asp:Label id="Label1" runat="server" /></ul>
	</form>
</body>
</html>
