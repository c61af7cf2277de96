-- Teldara/Ralvirel database schema. The build turns this file into bin/db/schema.accdb, the file
-- the program copies to the user's database on its first start (Program.CreateUserDb). Here an
-- .accdb file is a SQLite database, opened through the OleDb stand-in (stubs/OleDb).
CREATE TABLE settings (
  [key] VARCHAR(20) PRIMARY KEY,
  val TEXT
);
CREATE TABLE devizanem (
  kod VARCHAR(3) PRIMARY KEY,
  nev VARCHAR(50)
);
CREATE TABLE arfolyam (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  devizanem VARCHAR(3),
  ervenyes_tol DATETIME,
  ervenyes_ig DATETIME,
  arfolyam DOUBLE
);
CREATE TABLE jbak (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  devizanem VARCHAR(3),
  ervenyes_tol DATETIME,
  ervenyes_ig DATETIME,
  ralvirel_mertek DOUBLE
);
CREATE TABLE ralvirel_tipus (
  kod VARCHAR(10) PRIMARY KEY,
  nev VARCHAR(50)
);
CREATE TABLE orszag (
  kod VARCHAR(3) PRIMARY KEY,
  nev VARCHAR(50)
);
CREATE TABLE varos (
  nev VARCHAR(50),
  orszag_kod VARCHAR(3)
);
CREATE TABLE iranyitoszam (
  iranyitoszam VARCHAR(10),
  varos_nev VARCHAR(50),
  orszag_kod VARCHAR(3)
);
CREATE TABLE partner_tipus (
  kod VARCHAR(1) PRIMARY KEY,
  nev VARCHAR(50)
);
CREATE TABLE partner (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  tipus VARCHAR(1),
  azonosito VARCHAR(20),
  nev VARCHAR(100)
);
CREATE TABLE partner_cim (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  partner_id INTEGER,
  sorszam INTEGER,
  iranyitoszam VARCHAR(10),
  varos_nev VARCHAR(50),
  orszag_kod VARCHAR(3),
  cim VARCHAR(100)
);
CREATE TABLE ugyfel (
  id INTEGER PRIMARY KEY
);
CREATE TABLE tartozas (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  ugyfel_id INTEGER,
  vevo_id INTEGER,
  vevo_cim_id INTEGER,
  szamlaszam VARCHAR(50),
  kelt DATETIME,
  esedekes DATETIME,
  devizanem VARCHAR(3),
  vkoltseg DOUBLE DEFAULT 0,
  teljesitett BIT DEFAULT 0,
  ossz_koveteles_most DOUBLE,
  ossz_torlesztes_most DOUBLE
);
CREATE TABLE tartozas_tetel (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  tartozas_id INTEGER,
  ertek DOUBLE,
  ralvirel_mertek DOUBLE
);
CREATE TABLE torlesztes (
  id INTEGER PRIMARY KEY AUTOINCREMENT,
  tartozas_id INTEGER,
  sor INTEGER,
  idopont DATETIME,
  toke DOUBLE,
  ralvirel DOUBLE,
  vkoltseg DOUBLE
);
-- A tartozás törlése a tételeit és törlesztéseit is törli (kapcsolat kaszkádolt törléssel).
CREATE TRIGGER tartozas_torles AFTER DELETE ON tartozas
BEGIN
  DELETE FROM tartozas_tetel WHERE tartozas_id = OLD.id;
  DELETE FROM torlesztes WHERE tartozas_id = OLD.id;
END;

INSERT INTO settings ([key], val) VALUES ('version', '1');
INSERT INTO devizanem (kod, nev) VALUES ('HUF', 'Magyar forint');
INSERT INTO devizanem (kod, nev) VALUES ('EUR', 'Euró');
INSERT INTO devizanem (kod, nev) VALUES ('USD', 'Amerikai dollár');
INSERT INTO orszag (kod, nev) VALUES ('HU', 'Magyarország');
INSERT INTO orszag (kod, nev) VALUES ('AT', 'Ausztria');
INSERT INTO orszag (kod, nev) VALUES ('DE', 'Németország');
INSERT INTO partner_tipus (kod, nev) VALUES ('C', 'Cég');
INSERT INTO partner_tipus (kod, nev) VALUES ('M', 'Magánszemély');
INSERT INTO ralvirel_tipus (kod, nev) VALUES ('K', 'Késedelmi ralvirel');
INSERT INTO ralvirel_tipus (kod, nev) VALUES ('U', 'Ügyleti ralvirel');
INSERT INTO partner (id, tipus, azonosito, nev) VALUES (1, 'C', '12345676241', 'Minta Kft.');
INSERT INTO partner_cim (id, partner_id, sorszam, iranyitoszam, varos_nev, orszag_kod, cim) VALUES (1, 1, 1, '1011', 'Budapest', 'HU', 'Fő utca 1.');
INSERT INTO ugyfel (id) VALUES (1);
