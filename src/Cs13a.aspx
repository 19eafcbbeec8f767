<%@ Page Language="C#" AutoEventWireup="false" Inherits="WebDemos.GridSelectionPage" %>
<%@ Register TagPrefix="mbrsc" Namespace="MetaBuilders.WebControls" Assembly="WebDemos" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>得意先の選択</title>
</head>
<body>
	<form id="Form1" method="post" runat="server">
		<p>得意先を選択してください (複数可)。</p>
		<asp:DataGrid id="DataGrid1" runat="server" AutoGenerateColumns="False">
			<Columns>
				<mbrsc:RowSelectorColumn />
				<asp:BoundColumn DataField="CompanyName" HeaderText="会社名" />
				<asp:BoundColumn DataField="ContactName" HeaderText="担当者名" />
			</Columns>
		</asp:DataGrid>
		<asp:Button id="Button1" runat="server" Text="選択" />
		<ul><asp:Label id="Label1" runat="server" /></ul>
	</form>
</body>
</html>
