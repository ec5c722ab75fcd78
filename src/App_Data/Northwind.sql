CREATE TABLE Categories (CategoryID INTEGER PRIMARY KEY, CategoryName TEXT NOT NULL, Description TEXT, Picture BLOB);
CREATE TABLE Customers (CustomerID TEXT PRIMARY KEY, CompanyName TEXT NOT NULL, ContactName TEXT, ContactTitle TEXT, Address TEXT, City TEXT, Region TEXT, PostalCode TEXT, Country TEXT, Phone TEXT, Fax TEXT);
CREATE TABLE CustomerDemographics (CustomerTypeID TEXT PRIMARY KEY, CustomerDesc TEXT);
CREATE TABLE CustomerCustomerDemo (CustomerID TEXT NOT NULL, CustomerTypeID TEXT NOT NULL, PRIMARY KEY (CustomerID, CustomerTypeID));
CREATE TABLE Employees (EmployeeID INTEGER PRIMARY KEY, LastName TEXT NOT NULL, FirstName TEXT NOT NULL);
CREATE TABLE EmployeeTerritories (EmployeeID INTEGER NOT NULL, TerritoryID TEXT NOT NULL, PRIMARY KEY (EmployeeID, TerritoryID));
CREATE TABLE Orders (OrderID INTEGER PRIMARY KEY, CustomerID TEXT);
CREATE TABLE "Order Details" (OrderID INTEGER NOT NULL, ProductID INTEGER NOT NULL, PRIMARY KEY (OrderID, ProductID));
CREATE TABLE Products (ProductID INTEGER PRIMARY KEY, ProductName TEXT NOT NULL, CategoryID INTEGER);
CREATE TABLE Region (RegionID INTEGER NOT NULL PRIMARY KEY, RegionDescription TEXT NOT NULL);
CREATE TABLE Shippers (ShipperID INTEGER PRIMARY KEY, CompanyName TEXT NOT NULL);
CREATE TABLE Suppliers (SupplierID INTEGER PRIMARY KEY, CompanyName TEXT NOT NULL);
CREATE TABLE Territories (TerritoryID TEXT PRIMARY KEY, TerritoryDescription TEXT NOT NULL, RegionID INTEGER NOT NULL);

INSERT INTO Categories VALUES (1, 'Beverages', 'Soft drinks and teas', X'0A0B0C'), (2, 'Condiments', NULL, NULL);
INSERT INTO Customers VALUES ('ALPHA', 'Alpha Traders', 'Ann Berg', 'Owner', '1 Main Street', 'Bergen', 'West', '5003', 'Norway', '555-0100', '555-0101'),
    ('BETA', 'Beta Foods', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO CustomerDemographics VALUES ('RETAIL', 'Shops'), ('WHOLESALE', NULL);
INSERT INTO CustomerCustomerDemo VALUES ('ALPHA', 'RETAIL');
INSERT INTO Employees VALUES (1, 'Hansen', 'Ida'), (2, 'Olsen', 'Lars'), (3, 'Moe', 'Kari');
INSERT INTO EmployeeTerritories VALUES (1, 'T01'), (2, 'T01'), (3, 'T02');
INSERT INTO Orders VALUES (10, 'ALPHA'), (11, 'ALPHA'), (12, NULL);
INSERT INTO Products VALUES (1, 'Tea', 1), (2, 'Juice', 1), (3, 'Mustard', 2);
INSERT INTO "Order Details" VALUES (10, 1), (10, 2), (11, 3);
INSERT INTO Region VALUES (1, 'North'), (2, 'South');
INSERT INTO Shippers VALUES (1, 'Fast Freight');
INSERT INTO Suppliers VALUES (1, 'Fjord Farms');
INSERT INTO Territories VALUES ('T01', 'Harbour', 1), ('T02', 'Hills', 1), ('T03', 'Plains', 2);
