-- The dormitory database: the tables the program reads and writes (T-SQL for SQL Server).
-- Run it once in an empty database named dormitory.
CREATE TABLE Manag (username nvarchar(50) NOT NULL, password nvarchar(50) NOT NULL);
CREATE TABLE person (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(100), iid nvarchar(20), fathername nvarchar(100), feild nvarchar(50), tel nvarchar(30), Address nvarchar(300), stdid bigint);
CREATE TABLE Enter_Exit (id int IDENTITY(1,1) PRIMARY KEY, idperson int, enDate nvarchar(10), enTime nvarchar(5), exDate nvarchar(10), exTime nvarchar(5));
CREATE TABLE room (id int IDENTITY(1,1) PRIMARY KEY, roomno int, capacity int);
CREATE TABLE vorod_khoroj (id int IDENTITY(1,1) PRIMARY KEY, idperson int, roomno int, enYear int, exYear int, tahvil nvarchar(10));
CREATE TABLE motoaleghat (id int IDENTITY(1,1) PRIMARY KEY, idperson int, name nvarchar(100));
CREATE TABLE zamen (id int IDENTITY(1,1) PRIMARY KEY, idperson int, name nvarchar(100), tel nvarchar(30), Address nvarchar(300));
CREATE TABLE takhalofat (id int IDENTITY(1,1) PRIMARY KEY, idperson int, tdate nvarchar(10), sharh nvarchar(500));
