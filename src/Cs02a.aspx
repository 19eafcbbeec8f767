<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.ControlsDemoPage" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>リスト コントロールの一覧</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>ドロップダウン リスト:
			<asp:DropDownList id="DropDownList1" runat="server">
				<asp:ListItem>東京</asp:ListItem>
				<asp:ListItem>大阪</asp:ListItem>
				<asp:ListItem>福岡</asp:ListItem>
			</asp:DropDownList>
		</p>
		<p>チェック ボックス: <asp:CheckBox id="CheckBox1" runat="server" Text="同意する" /></p>
		<p>チェック ボックス リスト:</p>
		<asp:CheckBoxList id="CheckBoxList1" runat="server">
			<asp:ListItem>りんご</asp:ListItem>
			<asp:ListItem>みかん</asp:ListItem>
			<asp:ListItem>ぶどう</asp:ListItem>
		</asp:CheckBoxList>
		<p>リスト ボックス:</p>
		<asp:ListBox id="ListBox1" runat="server">
			<asp:ListItem>春</asp:ListItem>
			<asp:ListItem>夏</asp:ListItem>
			<asp:ListItem>秋</asp:ListItem>
			<asp:ListItem>冬</asp:ListItem>
		</asp:ListBox>
		<p>ラジオ ボタン: <asp:RadioButton id="RadioButton1" runat="server" Text="はい" /></p>
		<p>ラジオ ボタン リスト:</p>
		<asp:RadioButtonList id="RadioButtonList1" runat="server">
			<asp:ListItem>小</asp:ListItem>
			<asp:ListItem>中</asp:ListItem>
			<asp:ListItem>大</asp:ListItem>
		</asp:RadioButtonList>
		<input type="submit" value="送信">
	</form>
</body>
</html>
