-- Tabelonderhoud Klassiek: ZendatixTabelVelden and its dialogs.

-- The table and field definitions (Program.pubNaamTabelVeldenTabel = P + ccTabelVelden), in the
-- 20-column layout that ZendatixTabelVelden.BewarenTabelVelden saves (VeldenNietInvullen) and VulDGV
-- shows; the order of the first 16 is the one knView_Click adds by position. The flags are plain
-- TINYINT (read back as numbers): the code compares them with "1"/"0" as well as with Convert.ToBoolean.
CREATE TABLE IF NOT EXISTS BSccTabelVelden (
  TabelVeldNummer INT NOT NULL,
  TabelNaam VARCHAR(100) NOT NULL DEFAULT '',
  TabelVeldNaam VARCHAR(100) NOT NULL DEFAULT '',
  ClientTabel TINYINT NOT NULL DEFAULT 0,
  TabelVeldType VARCHAR(20) NOT NULL DEFAULT '',
  TabelVeldLengte INT NOT NULL DEFAULT 0,
  TabelVeldNullable TINYINT NOT NULL DEFAULT 0,
  Standaard VARCHAR(250) NOT NULL DEFAULT '',
  TabelVeldPrimary TINYINT NOT NULL DEFAULT 0,
  TabelVeldIndex TINYINT NOT NULL DEFAULT 0,
  Commentaar VARCHAR(1000) NOT NULL DEFAULT '',
  SysteemTabelVolgnummer INT NOT NULL DEFAULT 0,
  Datum DATE NULL,
  Auto_Increment TINYINT NOT NULL DEFAULT 0,
  Vervallen TINYINT NOT NULL DEFAULT 0,
  DatumVervallen DATE NULL,
  ZendatixVeld TINYINT NOT NULL DEFAULT 0,
  DirectoryVeld TINYINT NOT NULL DEFAULT 0,
  UIVolgorde INT NOT NULL DEFAULT 0,
  UITabstop TINYINT NOT NULL DEFAULT 0,
  PRIMARY KEY (TabelVeldNummer),
  KEY TabelNaam (TabelNaam)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Log of the code generators (ZendatixTabelVelden.SchrijfLogTabelCodeGeneratie, vulDGVCodeGeneratie,
-- FrmZendatixCodeGeneratieLogSelect); fields as AddTabelCodeGeneratieLog defines them.
CREATE TABLE IF NOT EXISTS BSccCodeGeneratieLog (
  CodeGeneratieID INT NOT NULL AUTO_INCREMENT,
  CodeGeneratieTabel VARCHAR(100),
  CodeGeneratieLogComputer VARCHAR(50),
  CodeGeneratieLogGebruiker VARCHAR(50),
  CodeGeneratieLogDatum DATETIME NULL,
  CodeGeneratieLogAantekening TEXT,
  CodeGeneratieLastChangeDate DATETIME NULL,
  PRIMARY KEY (CodeGeneratieID),
  KEY CodeGeneratieTabel (CodeGeneratieTabel)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Notes per table (ZendatixTabelVelden RowEnter / knBewaarTabelAantekening); fields as
-- AddTabelAantekeningen defines them. The first insert of a note leaves the number to the database.
CREATE TABLE IF NOT EXISTS BSccTabelAantekeningen (
  TabelAantekeningNummer INT NOT NULL AUTO_INCREMENT,
  TabelNaam VARCHAR(100),
  TabelAantekeningComputer VARCHAR(50),
  TabelAantekeningGebruiker VARCHAR(50),
  TabelAantekening TEXT,
  LogTabelAantekening TEXT,
  TabelAantekeningActief TINYINT NOT NULL DEFAULT 1,
  TabelMaakLogTabel TINYINT NOT NULL DEFAULT 0,
  TabelAantekeningDatum DATETIME NULL,
  PRIMARY KEY (TabelAantekeningNummer),
  KEY TabelNaam (TabelNaam)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
