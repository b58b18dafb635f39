-- The tests' own MariaDB database, user and tables, for DAO over MySQL and through the SQL
-- Server stand-in. Loaded by scripts/setup.sh; safe to load again.
CREATE DATABASE IF NOT EXISTS NormalTests;
CREATE DATABASE IF NOT EXISTS HumanResources;
CREATE DATABASE IF NOT EXISTS Sales;
CREATE DATABASE IF NOT EXISTS Production;
CREATE USER IF NOT EXISTS 'normaltest'@'localhost' IDENTIFIED BY 'normaltest';
CREATE USER IF NOT EXISTS 'normaltest'@'127.0.0.1' IDENTIFIED BY 'normaltest';
GRANT ALL ON NormalTests.* TO 'normaltest'@'localhost', 'normaltest'@'127.0.0.1';
GRANT ALL ON HumanResources.* TO 'normaltest'@'localhost', 'normaltest'@'127.0.0.1';
GRANT ALL ON Sales.* TO 'normaltest'@'localhost', 'normaltest'@'127.0.0.1';
GRANT ALL ON Production.* TO 'normaltest'@'localhost', 'normaltest'@'127.0.0.1';

CREATE TABLE IF NOT EXISTS HumanResources.Department (
  DepartmentID smallint NOT NULL,
  Name varchar(50) NOT NULL,
  GroupName varchar(50) NOT NULL,
  ModifiedDate datetime NOT NULL,
  PRIMARY KEY (DepartmentID, Name)
);
CREATE TABLE IF NOT EXISTS Sales.Currency (
  CurrencyCode char(3) NOT NULL PRIMARY KEY,
  Name varchar(50) NOT NULL,
  ModifiedDate datetime NOT NULL
);
CREATE TABLE IF NOT EXISTS Production.WorkOrderRouting (
  WorkOrderID int NOT NULL,
  ProductID int NOT NULL,
  OperationSequence smallint NOT NULL,
  LocationID smallint NOT NULL,
  ScheduledStartDate datetime NOT NULL,
  ScheduledEndDate datetime NOT NULL,
  ActualStartDate datetime NULL,
  ActualEndDate datetime NULL,
  ActualResourceHrs decimal(9,4) NULL,
  PlannedCost decimal(19,4) NOT NULL,
  ActualCost decimal(19,4) NULL,
  ModifiedDate datetime NOT NULL,
  PRIMARY KEY (WorkOrderID, ProductID, OperationSequence)
);
CREATE TABLE IF NOT EXISTS NormalTests.authors (
  AUTHOR_ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AUTHOR_NAME varchar(50) NOT NULL
);
CREATE TABLE IF NOT EXISTS NormalTests.books (
  BOOK_ID int NOT NULL PRIMARY KEY,
  BOOK_TITLE varchar(100) NOT NULL,
  BOOK_AUTHOR int NULL
);
CREATE TABLE IF NOT EXISTS NormalTests.tags (
  TAG_ID int NOT NULL PRIMARY KEY,
  TAG_LABEL varchar(50) NULL
);
CREATE TABLE IF NOT EXISTS NormalTests.Shelf (
  SHELF_ID int NOT NULL PRIMARY KEY,
  SHELF_ROWS int NOT NULL
);
