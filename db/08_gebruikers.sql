-- Gebruikers, wachtwoorden, bevoegdheden en vestigingen.
-- Kolommen uit de code (FrmZendatixGebruiker*, Frmchangepassword, clWachtwoordGebruiker, clBevoegdheden,
-- FrmZendatixBevoegdheden*, clMCB) en de presets in ZendatixTabelVelden.PresetKnoppen.cs, .AddTabel.cs en .AlgemeneTabellen.cs.

CREATE TABLE IF NOT EXISTS BSccGebruikers (
  Gebruikersnaam varchar(250) NOT NULL,
  Wachtwoord varchar(50) DEFAULT NULL,
  Actief tinyint(1) NOT NULL DEFAULT 1,
  Vestiging int NOT NULL DEFAULT 0,
  GebruikerVolledigeNaam varchar(250) DEFAULT NULL,
  TipDatum text,
  TipNummer int NOT NULL DEFAULT 0,
  EMailGebruiker varchar(100) DEFAULT NULL,
  Initialen varchar(10) DEFAULT NULL,
  WijzigWachtwoord tinyint(1) NOT NULL DEFAULT 0,
  `2FactorSecret` varchar(250) DEFAULT NULL,
  ZendatixMedewerker tinyint(1) NOT NULL DEFAULT 0,
  Gebruiker varchar(50) DEFAULT NULL,
  Computer varchar(50) DEFAULT NULL,
  Datum date DEFAULT NULL,
  LogAantekening varchar(1000) DEFAULT NULL,
  PRIMARY KEY (Gebruikersnaam)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccBevoegdheidCategorieen (
  CategorieNummer int NOT NULL,
  CategorieOmschrijving varchar(250) DEFAULT NULL,
  CategorieCode varchar(10) DEFAULT NULL,
  CategorieVolgorde int DEFAULT NULL,
  CategorieVestiging tinyint(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (CategorieNummer),
  KEY CategorieCode (CategorieCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccBevoegdheden (
  BevoegdheidNummer int NOT NULL,
  CategorieNummer int DEFAULT NULL,
  BevoegdheidCode varchar(10) DEFAULT NULL,
  BevoegdheidText varchar(50) DEFAULT NULL,
  BevoegdheidOmschrijving varchar(250) DEFAULT NULL,
  BevoegdheidDefault tinyint(1) NOT NULL DEFAULT 0,
  BevoegdheidActief tinyint(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (BevoegdheidNummer),
  KEY CategorieNummer (CategorieNummer),
  KEY BevoegdheidCode (BevoegdheidCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccGebruikersBevoegdheden (
  GebruikerBevoegdheidNummer int NOT NULL AUTO_INCREMENT,
  Gebruikersnaam varchar(250) NOT NULL,
  BevoegdheidNummer int NOT NULL,
  BevoegdheidGranted tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (GebruikerBevoegdheidNummer),
  KEY Gebruikersnaam (Gebruikersnaam),
  KEY BevoegdheidNummer (BevoegdheidNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccBevoegdheidCategorieVestiging (
  BevoegdheidCategorieVestigingNummer int NOT NULL,
  BevoegdheidCategorieNummer int NOT NULL,
  BevoegdheidVestigingNummer int NOT NULL,
  BevoegdheidCategorieVestigingGranted tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (BevoegdheidCategorieVestigingNummer),
  KEY BevoegdheidCategorieNummer (BevoegdheidCategorieNummer),
  KEY BevoegdheidVestigingNummer (BevoegdheidVestigingNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccVestigingen (
  VestigingNummer int NOT NULL,
  VestigingNaam varchar(250) DEFAULT NULL,
  VestigingActief tinyint(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (VestigingNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- De vestiging van de start (Program.Vestiging = 1).
INSERT IGNORE INTO BSccVestigingen (VestigingNummer, VestigingNaam, VestigingActief) VALUES (1, 'Vestiging 1', 1);

-- De gebruiker van de start en de tests: zendatix / Welkom01! (MD5 zoals RenteNixs.PhpCompatible.Md5Hash),
-- Zendatix medewerker.
INSERT IGNORE INTO BSccGebruikers (Gebruikersnaam, Wachtwoord, Actief, Vestiging, GebruikerVolledigeNaam, Initialen, WijzigWachtwoord, ZendatixMedewerker)
VALUES ('zendatix', MD5('Welkom01!'), 1, 1, 'Zendatix', 'ZDX', 0, 1);

-- Formuliervelden van de onderhoudsformulieren (bewaren en laden via Formulieren, tabelnaam volledig
-- omdat beide formulieren met pubVestiging = -1 bewaren).
INSERT INTO BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox)
SELECT * FROM (
  SELECT 'FrmZendatixGebruikerMaint' AS f, 'tbGebruikersnaam' AS c, 'BSccGebruikers' AS t, 'Gebruikersnaam' AS v, 1 AS k, 0 AS ki, 0 AS cb UNION ALL
  SELECT 'FrmZendatixGebruikerMaint', 'tbWachtwoord', 'BSccGebruikers', 'Wachtwoord', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixGebruikerMaint', 'tbVolledigeNaam', 'BSccGebruikers', 'GebruikerVolledigeNaam', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixGebruikerMaint', 'tbInitialen', 'BSccGebruikers', 'Initialen', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixGebruikerMaint', 'tbVestiging', 'BSccGebruikers', 'Vestiging', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixGebruikerMaint', 'cbActief', 'BSccGebruikers', 'Actief', 0, 0, 1
) AS velden
WHERE NOT EXISTS (SELECT 1 FROM BSccFormulierVelden AS fv WHERE fv.FormVeldFormulier = velden.f AND fv.FormVeldTabelVeld = velden.v);

INSERT INTO BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox)
SELECT * FROM (
  SELECT 'FrmZendatixBevoegdhedenMaint' AS f, 'tbBevoegdheidNummer' AS c, 'BSccBevoegdheden' AS t, 'BevoegdheidNummer' AS v, 1 AS k, 1 AS ki, 0 AS cb UNION ALL
  SELECT 'FrmZendatixBevoegdhedenMaint', 'tbCategorieNummer', 'BSccBevoegdheden', 'CategorieNummer', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixBevoegdhedenMaint', 'tbBevoegdheidCode', 'BSccBevoegdheden', 'BevoegdheidCode', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixBevoegdhedenMaint', 'tbBevoegdheidText', 'BSccBevoegdheden', 'BevoegdheidText', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixBevoegdhedenMaint', 'tbBevoegdheidOmschrijving', 'BSccBevoegdheden', 'BevoegdheidOmschrijving', 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixBevoegdhedenMaint', 'cbBevoegdheidDefault', 'BSccBevoegdheden', 'BevoegdheidDefault', 0, 0, 1 UNION ALL
  SELECT 'FrmZendatixBevoegdhedenMaint', 'cbBevoegdheidActief', 'BSccBevoegdheden', 'BevoegdheidActief', 0, 0, 1
) AS velden
WHERE NOT EXISTS (SELECT 1 FROM BSccFormulierVelden AS fv WHERE fv.FormVeldFormulier = velden.f AND fv.FormVeldTabelVeld = velden.v);
