-- The tables that the pages read from webdb/Nwind.mdb; the build makes that SQLite file from this one.
CREATE TABLE Customers (
	CustomerID TEXT PRIMARY KEY,
	CompanyName TEXT NOT NULL,
	ContactName TEXT,
	City TEXT
);
INSERT INTO Customers VALUES ('AOYMA', '青山商事', '青木 一郎', '東京');
INSERT INTO Customers VALUES ('ASAHI', '朝日物産', '浅野 花子', '大阪');
INSERT INTO Customers VALUES ('CHIBA', '千葉食品', '千田 健', '千葉');
INSERT INTO Customers VALUES ('FUJIS', '富士産業', '藤井 明', '静岡');
INSERT INTO Customers VALUES ('HAKAT', '博多交易', '長谷川 誠', '福岡');
INSERT INTO Customers VALUES ('KOBES', '神戸洋行', '小林 恵', '神戸');
INSERT INTO Customers VALUES ('KYOTO', '京都織物', '北村 智子', '京都');
INSERT INTO Customers VALUES ('MINAT', 'みなと商会', '三浦 大輔', '横浜');
INSERT INTO Customers VALUES ('NAGOY', '名古屋精機', '中村 修', '名古屋');
INSERT INTO Customers VALUES ('SAPPO', '札幌乳業', '佐藤 由美', '札幌');
INSERT INTO Customers VALUES ('SENDA', '仙台製菓', '関 直樹', '仙台');
INSERT INTO Customers VALUES ('YOKOH', '横浜貿易', '吉田 亮', '横浜');

CREATE TABLE tblColorNames (
	ColorName TEXT NOT NULL,
	ColorValue TEXT NOT NULL
);
INSERT INTO tblColorNames VALUES ('red', '#ff0000');
INSERT INTO tblColorNames VALUES ('green', '#008000');
INSERT INTO tblColorNames VALUES ('blue', '#0000ff');
INSERT INTO tblColorNames VALUES ('yellow', '#ffff00');
