-- An order and its order lines, in the column order that EntityGetsuiyi.GetList reads.
CREATE TABLE IF NOT EXISTS Orders (
	OrderID INT NOT NULL PRIMARY KEY,
	CustomerID INT,
	OrderDate DATETIME,
	SumMoney DECIMAL(10,2),
	Comment VARCHAR(200),
	Finished BOOL
);

CREATE TABLE IF NOT EXISTS OrderDetails (
	OrderID INT NOT NULL,
	ProductID INT NOT NULL,
	UnitPrice DECIMAL(10,2),
	Quantity INT,
	PRIMARY KEY (OrderID, ProductID)
);

INSERT IGNORE INTO Orders VALUES
	(1, 101, '2026-11-02 09:30:00', 59.50, 'first order', TRUE),
	(2, 102, '2026-11-05 14:10:00', 12.00, NULL, FALSE);

INSERT IGNORE INTO OrderDetails VALUES
	(1, 501, 9.50, 3),
	(1, 502, 15.50, 2),
	(2, 503, 4.00, 3);
