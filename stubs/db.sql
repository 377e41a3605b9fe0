-- Stand-in for the vendor's MariaDB server: the tables the program and its online-upgrade library
-- query, with rows that make the data update, the emergency message and the online upgrade work.
-- freeman_bills stays empty: the licence server refuses every machine.
CREATE DATABASE IF NOT EXISTS freeman;
CREATE USER IF NOT EXISTS 'velritro'@'127.0.0.1' IDENTIFIED BY 'velritro';
CREATE USER IF NOT EXISTS 'velritro'@'localhost' IDENTIFIED BY 'velritro';
GRANT SELECT ON freeman.* TO 'velritro'@'127.0.0.1';
GRANT SELECT ON freeman.* TO 'velritro'@'localhost';
USE freeman;
DROP TABLE IF EXISTS freeman_prodInfoTable, freeman_bills, freeman_prodList, freeman_prodFrameVersion, freeman_updatePatch;
CREATE TABLE freeman_prodInfoTable (prodID VARCHAR(10), infoID VARCHAR(10), info1 VARCHAR(500), info2 VARCHAR(500), info3 VARCHAR(500));
CREATE TABLE freeman_bills (machineCode VARCHAR(64), prodID VARCHAR(10), prodName VARCHAR(50), validStartDate VARCHAR(24), validEndDate VARCHAR(24));
CREATE TABLE freeman_prodList (prodName VARCHAR(50), version VARCHAR(20));
CREATE TABLE freeman_prodFrameVersion (prodName VARCHAR(50), prodVersion VARCHAR(20), frameworkVersion VARCHAR(20));
CREATE TABLE freeman_updatePatch (productName VARCHAR(50), oldVersion VARCHAR(20), frameworkVersion VARCHAR(20), lang VARCHAR(10), address VARCHAR(200));
INSERT INTO freeman_prodInfoTable VALUES
 ('106', '001', '20100601', '20100601', '20100601'),
 ('106', '002', 'http://127.0.0.1:8765/bidItem.xml', 'http://127.0.0.1:8765/bidSummary.xml', 'http://127.0.0.1:8765/bidItemPatch.exe'),
 ('106', '003', 'http://127.0.0.1:8765/policyList.xml', 'http://127.0.0.1:8765/policyPatch.exe', ''),
 ('106', '004', '紧急通知：本月拍卖时间调整为10:30至11:30，请以国拍公告为准。', '', '');
INSERT INTO freeman_prodList VALUES ('LicenseBid', '1.1.0.0');
INSERT INTO freeman_prodFrameVersion VALUES ('LicenseBid', '1.0', '4.8'), ('LicenseBid', '1.1', '4.8');
INSERT INTO freeman_updatePatch VALUES ('LicenseBid', '1.0', '4.8', 'CHS', 'LicenseBid_1.0_1.1.exe');
