<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.ListTransferPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>リスト間の移動</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<table>
			<tr>
				<td>選択できる色<br><select id="lstAvailable" runat="server" size="10"></select></td>
				<td>
					<asp:Button id="btnAddOne" runat="server" Text="&gt;" /><br>
					<asp:Button id="btnAddAll" runat="server" Text="&gt;&gt;" /><br>
					<asp:Button id="btnRemoveOne" runat="server" Text="&lt;" /><br>
					<asp:Button id="btnRemoveAll" runat="server" Text="&lt;&lt;" />
				</td>
				<td>選択した色<br><select id="lstSelected" runat="server" size="10"></select></td>
			</tr>
		</table>
	</form>
</body>
</html>
