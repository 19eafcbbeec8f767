-- The tables that the pages read from webdb/Nwind.mdb; the build makes that SQLite file from this one.
CREATE TABLE Customers (
	CustomerID TEXT PRIMARY KEY,
	CompanyName TEXT NOT NULL,
	ContactName TEXT
);
INSERT INTO Customers VALUES ('AOYMA', '青山商事', '青木 一郎');
INSERT INTO Customers VALUES ('ASAHI', '朝日物産', '浅野 花子');
INSERT INTO Customers VALUES ('CHIBA', '千葉食品', '千田 健');
INSERT INTO Customers VALUES ('FUJIS', '富士産業', '藤井 明');
INSERT INTO Customers VALUES ('HAKAT', '博多交易', '長谷川 誠');
INSERT INTO Customers VALUES ('KOBES', '神戸洋行', '小林 恵');
INSERT INTO Customers VALUES ('KYOTO', '京都織物', '北村 智子');
INSERT INTO Customers VALUES ('MINAT', 'みなと商会', '三浦 大輔');
INSERT INTO Customers VALUES ('NAGOY', '名古屋精機', '中村 修');
INSERT INTO Customers VALUES ('SAPPO', '札幌乳業', '佐藤 由美');
INSERT INTO Customers VALUES ('SENDA', '仙台製菓', '関 直樹');
INSERT INTO Customers VALUES ('YOKOH', '横浜貿易', '吉田 亮');

CREATE TABLE tblColorNames (
	ColorName TEXT NOT NULL,
	ColorValue TEXT NOT NULL
);
INSERT INTO tblColorNames VALUES ('red', '#ff0000');
INSERT INTO tblColorNames VALUES ('green', '#008000');
INSERT INTO tblColorNames VALUES ('blue', '#0000ff');
INSERT INTO tblColorNames VALUES ('yellow', '#ffff00');
