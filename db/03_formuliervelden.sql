-- Formuliervelden: which form control is saved to which table field, read and written by
-- Formulieren (SaveStamgegevens*, LaadStamgegevens*, ZoekFormulierVelden) and ZendatixTabelVelden.GenereerAutoForm
-- (AnalyseerFormulier); columns as the FormulierVelden preset in ZendatixTabelVelden.FormulierVeldenPreset.cs plus
-- FrmEncrypted, McbSourceTable and McbMembers that LaadStamgegevens reads. The flags are plain TINYINT
-- (not TINYINT(1)), so they read back as numbers: the code compares them with "1" and selects "FormKeyVeld = 1".
CREATE TABLE IF NOT EXISTS BSccFormulierVelden (
  FormVeldNummer INT NOT NULL AUTO_INCREMENT,
  FormVeldFormulier VARCHAR(100) NOT NULL DEFAULT '',
  FormVeldFormVeld VARCHAR(100) NOT NULL DEFAULT '',
  FormVeldTabel VARCHAR(50) NOT NULL DEFAULT '',
  FormVeldTabelVeld VARCHAR(100) NOT NULL DEFAULT '',
  FormKeyVeld TINYINT NOT NULL DEFAULT 0,
  FormCheckBox TINYINT NOT NULL DEFAULT 0,
  FormDatumVeld TINYINT NOT NULL DEFAULT 0,
  FormLtb TINYINT NOT NULL DEFAULT 0,
  FrmRtb TINYINT NOT NULL DEFAULT 0,
  FrmMcb TINYINT NOT NULL DEFAULT 0,
  FormKeyVeldInt TINYINT NOT NULL DEFAULT 0,
  FormDouble TINYINT NOT NULL DEFAULT 0,
  AlleenSave TINYINT NOT NULL DEFAULT 0,
  FrmEncrypted TINYINT NOT NULL DEFAULT 0,
  McbSourceTable VARCHAR(100) NOT NULL DEFAULT '',
  McbMembers VARCHAR(250) NOT NULL DEFAULT '',
  PRIMARY KEY (FormVeldNummer),
  KEY FormVeldFormulier (FormVeldFormulier)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- System tables (SysteemTabel, FrmSysteemTabelStandaard): general, per branch and the defaults a new
-- counter starts from; columns as ZendatixTabelVelden.KnSysteemTabel_Click defines them.
CREATE TABLE IF NOT EXISTS BSccSysteemTabelStandaard (
  VolgNummer INT NOT NULL,
  Omschrijving VARCHAR(250) NULL,
  sWaarde VARCHAR(250) NULL,
  nWaarde INT NULL,
  PRIMARY KEY (VolgNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccSysteemTabel LIKE BSccSysteemTabelStandaard;
CREATE TABLE IF NOT EXISTS BS001SysteemTabel LIKE BSccSysteemTabelStandaard;

-- Error messages: Formulieren.ZendatixFoutmelding(Async) and RenteNixs.BewaarFoutmelding(Async).
CREATE TABLE IF NOT EXISTS BSccFoutmeldingen (
  FoutmeldingNummer INT NOT NULL AUTO_INCREMENT,
  FormulierNaam VARCHAR(100) NULL,
  Datum DATETIME NULL,
  Gebruiker VARCHAR(50) NULL,
  FoutOmschrijving VARCHAR(1000) NULL,
  Module VARCHAR(250) NULL,
  Message TEXT NULL,
  PRIMARY KEY (FoutmeldingNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Missing log tables already reported by mail (Formulieren.EmailNotification, SaveStamgegevens with SaveLog).
CREATE TABLE IF NOT EXISTS BSccVermistLogboekTabel (
  LogTableName VARCHAR(100) NULL,
  LogTableFieldNames VARCHAR(1000) NULL,
  LogTableMissingInfoEmailNotificationDate DATE NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
