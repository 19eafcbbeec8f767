<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.DropDownPresetColorPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>ドロップダウン リストで背景色を選択</title>
</head>
<body id="bodyElement" runat="server">
	<form id="Form1" method="post" runat="server">
		<asp:DropDownList id="DropDownList1" runat="server" AutoPostBack="True" />
	</form>
</body>
</html>
