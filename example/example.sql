-- The example's table: Example.Item (database Example in MariaDB), and a login example/example.
CREATE DATABASE IF NOT EXISTS Example;
CREATE USER IF NOT EXISTS 'example'@'localhost' IDENTIFIED BY 'example';
CREATE USER IF NOT EXISTS 'example'@'127.0.0.1' IDENTIFIED BY 'example';
GRANT ALL ON Example.* TO 'example'@'localhost', 'example'@'127.0.0.1';
CREATE TABLE IF NOT EXISTS Example.Item (
  ItemID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ItemLabel varchar(50) NOT NULL,
  InStock int NULL
);
