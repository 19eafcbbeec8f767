<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.ColorPickerPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>背景色の選択</title>
</head>
<body id="bodyElement" runat="server">
	<form id="Form1" method="post" runat="server">
		<p>背景色を選択してください。</p>
		<select id="DropDownList1" runat="server"></select>
		<asp:Button id="Button1" runat="server" Text="変更" />
	</form>
</body>
</html>
