-- Applicatie menu: SQL log tables, saved SQL strings and logged datatables.

-- LogSQL: statements logged by the program (Formulieren.MaakMcbAsync, ZendatixMySql); columns as
-- ZendatixTabelVelden.knLogSQL defines them. Template applications write to BSccLogSQL.
CREATE TABLE IF NOT EXISTS LogSQL (
  Volgnummer INT NOT NULL AUTO_INCREMENT,
  sqlExecuted VARCHAR(10000) NULL,
  Computer VARCHAR(50) NULL,
  Gebruiker VARCHAR(50) NULL,
  Omgeving VARCHAR(250) NULL,
  Vestiging INT NULL,
  Uitvoerdatum DATETIME NULL,
  VersieNummer VARCHAR(50) NULL,
  PRIMARY KEY (Volgnummer),
  INDEX Computer (Computer),
  INDEX Gebruiker (Gebruiker)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccLogSQL LIKE LogSQL;

-- Saved SQL strings (clZendatixSQLLog.pubCreateZendatixLogSQL, FrmZendatixSQLExecuted).
CREATE TABLE IF NOT EXISTS BSccZendatixSQLLog (
  SQLid INT NOT NULL AUTO_INCREMENT,
  SQLtable VARCHAR(100) NULL,
  SQLaction VARCHAR(4) NULL,
  SQLstring TEXT NULL,
  SQLresult INT NULL,
  SQLclient INT NULL,
  SQLdate DATETIME NULL,
  SQLuser VARCHAR(50) NULL,
  SQLcomputer VARCHAR(50) NULL,
  SQLdescription VARCHAR(250) NULL,
  PRIMARY KEY (SQLid)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Datatables logged as Markdown (clZendatixLogDatatable.LogDatatable, FrmZendatixLogDatatable).
CREATE TABLE IF NOT EXISTS BS001ZendatixLogDatatable (
  LogDatatableNummer INT NOT NULL AUTO_INCREMENT,
  LogDatatableDatum DATETIME NULL,
  LogDatatableGebruiker VARCHAR(50) NULL,
  LogDatatableComputer VARCHAR(50) NULL,
  LogDatatableBron VARCHAR(250) NULL,
  LogDatatableOmschrijving VARCHAR(250) NULL,
  LogDatatableSQL TEXT NULL,
  LogDatatableInhoud MEDIUMTEXT NULL,
  PRIMARY KEY (LogDatatableNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- System tables (FrmSysteemTabelStandaard, SysteemTabel; SysteemTabelStandaard rows as
-- ZendatixTabelVelden.GridRegelOpties.cs inserts them). Created here only when no earlier file made them.
CREATE TABLE IF NOT EXISTS BSccSysteemTabelStandaard (
  VolgNummer INT NOT NULL,
  Omschrijving VARCHAR(250) NULL,
  sWaarde VARCHAR(250) NULL,
  nWaarde INT NULL,
  PRIMARY KEY (VolgNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccSysteemTabel LIKE BSccSysteemTabelStandaard;
CREATE TABLE IF NOT EXISTS BS001SysteemTabel LIKE BSccSysteemTabelStandaard;
