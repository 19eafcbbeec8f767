<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.DropDownBindingPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>ドロップダウン リストのデータ バインド</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>ArrayList: <asp:DropDownList id="DropDownList1" runat="server" /></p>
		<p>Hashtable: <asp:DropDownList id="DropDownList2" runat="server" /></p>
		<p>SortedList: <asp:DropDownList id="DropDownList3" runat="server" /></p>
	</form>
</body>
</html>
