-- CSV import and Export Excel; columns as the code names them.
-- Import mappings: frmZendatixImportCSVMappingMaint2020 (through the form fields below), the data layer
-- DataLayer/ZendatixCSVImportMappings, the mapping list of frmZendatixImportCSV2020 and
-- frmZendatixImportCSVTablesSelect.
CREATE TABLE IF NOT EXISTS BSccZendatixCSVImportMappings (
  ImportMappingID INT NOT NULL AUTO_INCREMENT,
  ImportMappingName VARCHAR(50) NULL,
  ImportMappingDescription VARCHAR(250) NULL,
  ImportMappingTable VARCHAR(100) NULL,
  ImportMappingActive TINYINT(1) NOT NULL DEFAULT 1,
  ImportMappingClientTable TINYINT(1) NOT NULL DEFAULT 0,
  ImportMappingDate DATETIME NULL,
  ImportMappingUser VARCHAR(50) NULL,
  ImportMappingComputer VARCHAR(100) NULL,
  ImportMappingVestiging INT NOT NULL DEFAULT 0,
  PRIMARY KEY (ImportMappingID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The fields of a mapping: CSV column -> table column with a conversion (0 text, 10 EU date, 20 EU decimal),
-- written by frmZendatixImportCSV2020FieldDefine through DataLayer/ZendatixCSVImportMappingFields.
CREATE TABLE IF NOT EXISTS BSccZendatixCSVImportMappingFields (
  ImportMappingFieldID INT NOT NULL AUTO_INCREMENT,
  ImportMappingID INT NOT NULL DEFAULT 0,
  ImportMappingFieldCode VARCHAR(10) NULL,
  ImportMappingFieldCSV VARCHAR(100) NULL,
  ImportMappingFieldTable VARCHAR(100) NULL,
  ImportMappingFieldDescription VARCHAR(250) NULL,
  ImportMappingFieldConversion INT NOT NULL DEFAULT 0,
  ImportMappingFieldActive TINYINT(1) NOT NULL DEFAULT 1,
  ImportMappingFieldLastChangeDate DATETIME NULL,
  ImportMappingFieldLogDate DATETIME NULL,
  ImportMappingFieldLogUser VARCHAR(50) NULL,
  ImportMappingFieldLogComputer VARCHAR(100) NULL,
  ImportMappingFieldLogProgramVersion VARCHAR(50) NULL,
  PRIMARY KEY (ImportMappingFieldID),
  KEY ImportMappingID (ImportMappingID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The import log that frmZendatixImportCSV2020 writes after an import and shows (button Log).
CREATE TABLE IF NOT EXISTS BSccZendatixCSVImportActions (
  ImportActionID INT NOT NULL AUTO_INCREMENT,
  ImportActionTable VARCHAR(100) NULL,
  ImportActionMappingID INT NULL,
  ImportActionNumberRecords INT NULL,
  ImportActionNumberErrors INT NULL,
  ImportActionDate DATETIME NULL,
  ImportActionUser VARCHAR(50) NULL,
  ImportActionComputer VARCHAR(100) NULL,
  ImportActionVestiging INT NULL,
  ImportActionFile VARCHAR(500) NULL,
  PRIMARY KEY (ImportActionID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Export Excel, as the Export preset in ZendatixTabelVelden.PresetKnoppen.cs (knExportExcelTabel_Click) defines it.
CREATE TABLE IF NOT EXISTS BS001ExportExcelCategorie (
  ExportExcelCategorie INT NOT NULL AUTO_INCREMENT,
  ExportExcelCategorieCode VARCHAR(10) NULL,
  ExportExcelCategorieOmschrijving VARCHAR(100) NULL,
  PRIMARY KEY (ExportExcelCategorie)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS001ExportExcel (
  Volgnummer INT NOT NULL AUTO_INCREMENT,
  Omschrijving VARCHAR(250) NULL,
  SQLText TEXT NULL,
  Actief TINYINT NOT NULL DEFAULT 1,
  Toelichting TEXT NULL,
  ExportExcelCategorie INT NULL,
  PRIMARY KEY (Volgnummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Form fields (BSccFormulierVelden, db/03) of the maintenance forms of CSV import and Export Excel: which control is
-- loaded from and saved to which column. The mapping forms save with pubVestiging -1, so their table
-- is named in full; FrmBSBExportExcelMaint saves per branch (BS001 + ExportExcel). Columns ending in Date
-- are date fields.
INSERT INTO BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox, FormDatumVeld)
SELECT v.*, v.k LIKE '%Date' FROM (
  SELECT 'frmZendatixImportCSVMappingMaint2020' AS f, 'tbImportMappingID' AS c, 'BSccZendatixCSVImportMappings' AS t, 'ImportMappingID' AS k, 1 AS kv, 1 AS ki, 0 AS cb
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'tbImportMappingName', 'BSccZendatixCSVImportMappings', 'ImportMappingName', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'tbImportMappingDescription', 'BSccZendatixCSVImportMappings', 'ImportMappingDescription', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'tbImportMappingTable', 'BSccZendatixCSVImportMappings', 'ImportMappingTable', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'cbImportMappingActive', 'BSccZendatixCSVImportMappings', 'ImportMappingActive', 0, 0, 1
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'cbImportMappingClientTable', 'BSccZendatixCSVImportMappings', 'ImportMappingClientTable', 0, 0, 1
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'tbImportMappingDate', 'BSccZendatixCSVImportMappings', 'ImportMappingDate', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'tbImportMappingUser', 'BSccZendatixCSVImportMappings', 'ImportMappingUser', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSVMappingMaint2020', 'tbImportMappingComputer', 'BSccZendatixCSVImportMappings', 'ImportMappingComputer', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingDetailID', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldID', 1, 1, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingID', 'BSccZendatixCSVImportMappingFields', 'ImportMappingID', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingCode', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldCode', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingCSVColumnName', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldCSV', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingTableColumnName', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldTable', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingDescription', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldDescription', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbConversionMethod', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldConversion', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'cbImportMappingActive', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldActive', 0, 0, 1
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingLastChangeDate', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldLastChangeDate', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingLogDate', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldLogDate', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingLogUser', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldLogUser', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingLogComputer', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldLogComputer', 0, 0, 0
  UNION ALL SELECT 'frmZendatixImportCSV2020FieldDefine', 'tbImportMappingLogProgramVersion', 'BSccZendatixCSVImportMappingFields', 'ImportMappingFieldLogProgramVersion', 0, 0, 0
  UNION ALL SELECT 'FrmBSBExportExcelMaint', 'tbVolgnummer', 'ExportExcel', 'Volgnummer', 1, 1, 0
  UNION ALL SELECT 'FrmBSBExportExcelMaint', 'tbOmschrijving', 'ExportExcel', 'Omschrijving', 0, 0, 0
  UNION ALL SELECT 'FrmBSBExportExcelMaint', 'tbExportExcelCategorie', 'ExportExcel', 'ExportExcelCategorie', 0, 0, 0
  UNION ALL SELECT 'FrmBSBExportExcelMaint', 'tbSQLText', 'ExportExcel', 'SQLText', 0, 0, 0
  UNION ALL SELECT 'FrmBSBExportExcelMaint', 'tbToelichting', 'ExportExcel', 'Toelichting', 0, 0, 0
  UNION ALL SELECT 'FrmBSBExportExcelMaint', 'cbActief', 'ExportExcel', 'Actief', 0, 0, 1
) AS v
WHERE NOT EXISTS (SELECT 1 FROM BSccFormulierVelden b WHERE b.FormVeldFormulier = v.f AND b.FormVeldFormVeld = v.c);

-- Details of the CSV import mappings, read by FrmZendatixImportCSVMapping; columns as the
-- CSVImportMappingsDetails preset in ZendatixTabelVelden.AddTabel.cs defines them.
CREATE TABLE IF NOT EXISTS BSccCSVImportMappingsDetails (
  ImportMappingDetailID INT NOT NULL AUTO_INCREMENT,
  ImportMappingID INT NOT NULL DEFAULT 0,
  ImportMappingActive TINYINT NOT NULL DEFAULT 0,
  ImportMappingCode VARCHAR(10) NOT NULL DEFAULT '',
  ImportMappingCSVColumnName VARCHAR(50) NOT NULL DEFAULT '',
  ImportMappingDescription VARCHAR(250) NOT NULL DEFAULT '',
  ImportMappingLogComputer VARCHAR(50) NULL,
  ImportMappingLogProgramVersion VARCHAR(50) NULL,
  ImportMappingLogUser VARCHAR(50) NULL,
  ImportMappingTableColumnName VARCHAR(50) NOT NULL DEFAULT '',
  ImportMappingIndexColumn TINYINT NOT NULL DEFAULT 0,
  ImportMappingLastChangeDate DATETIME NULL,
  ImportMappingLogDate DATETIME NULL,
  ImportMappingLogNote TEXT NULL,
  PRIMARY KEY (ImportMappingDetailID),
  KEY ImportMappingID (ImportMappingID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
