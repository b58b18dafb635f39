-- Data for the SQL Server stand-in: the login adworks with the password Form1 gives, the database
-- AdventureWorks it logs into, and Person.Contact (database Person here) with the columns Contact
-- maps, in types that come back as Contact's property types. No rows. Safe to load again.
CREATE DATABASE IF NOT EXISTS AdventureWorks;
CREATE DATABASE IF NOT EXISTS Person;
CREATE USER IF NOT EXISTS 'adworks'@'localhost' IDENTIFIED BY '<password>';
CREATE USER IF NOT EXISTS 'adworks'@'127.0.0.1' IDENTIFIED BY '<password>';
GRANT ALL ON AdventureWorks.* TO 'adworks'@'localhost', 'adworks'@'127.0.0.1';
GRANT ALL ON Person.* TO 'adworks'@'localhost', 'adworks'@'127.0.0.1';

CREATE TABLE IF NOT EXISTS Person.Contact (
  ContactID int NOT NULL AUTO_INCREMENT,
  NameStyle tinyint(1) NOT NULL DEFAULT 0,
  Title varchar(8) NULL,
  FirstName varchar(50) NOT NULL,
  MiddleName varchar(50) NULL,
  LastName varchar(50) NOT NULL,
  Suffix varchar(10) NULL,
  EmailAddress varchar(50) NOT NULL,
  EmailPromotion int NOT NULL DEFAULT 0,
  Phone varchar(25) NULL,
  PasswordHash varchar(128) NOT NULL,
  PasswordSalt varchar(10) NOT NULL,
  AdditionalContactInfo text NULL,
  rowguid char(36) NULL,
  ModifiedDate datetime NOT NULL,
  PRIMARY KEY (ContactID)
);
