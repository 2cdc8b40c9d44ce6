-- Help, Nieuwste 30, mail en de overige schermen.
-- (BSccUserMessages, BSccNieuwste30 en BSccNieuwste30Kolommen staan in 01_start.sql, BSccVestigingen in
-- 08_gebruikers.sql.)

-- Helpteksten per formulier (rechtermuis Help op een ZendatixForm: FrmZendatixHelp2018 via
-- DataLayer/ZendatixHelp); kolommen zoals ZendatixTabelVelden.AddTabel.cs (AddTabelHelpTeksten) ze definieert.
-- ZendatixHelpVestiging -1 is de algemene tekst voor alle vestigingen.
CREATE TABLE IF NOT EXISTS BSccZendatixHelp (
  ZendatixHelpID INT NOT NULL,
  ZendatixHelpVestiging INT NOT NULL DEFAULT -1,
  ZendatixHelpGebruiker VARCHAR(50) NULL,
  ZendatixHelpFormulier VARCHAR(250) NOT NULL DEFAULT '',
  ZendatixHelpHTML TEXT NULL,
  ZendatixHelpLogGebruiker VARCHAR(50) NOT NULL DEFAULT '',
  ZendatixHelpLogComputer VARCHAR(50) NOT NULL DEFAULT '',
  ZendatixHelpLogDatum DATETIME NULL,
  PRIMARY KEY (ZendatixHelpID),
  INDEX ZendatixHelpVestiging (ZendatixHelpVestiging),
  INDEX ZendatixHelpGebruiker (ZendatixHelpGebruiker),
  INDEX ZendatixHelpFormulier (ZendatixHelpFormulier)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Contextgevoelige helpteksten (F1: clZendatixHelp -> FrmZendatixHelp). Ze staan op de deploymentserver
-- (instelling ConnectStringDeployment, hier deze database) in DP + DeploymentApplicatieID (4 cijfers) +
-- HelpTeksten; een gewijzigde tekst wordt een nieuwe regel, de vorige wordt HelpTekstActief = false.
-- Vestiging -1 is de algemene tekst; het nummer komt uit de systeemtabel van die vestiging (SysteemTabel
-- HelpTekstNummer), dus is het alleen per vestiging uniek.
CREATE TABLE IF NOT EXISTS DP0001HelpTeksten (
  HelpTekstNummer INT NOT NULL,
  ContextID VARCHAR(250) NOT NULL DEFAULT '',
  ContextIDParent VARCHAR(250) NOT NULL DEFAULT '',
  HelpTekst TEXT NULL,
  Vestiging INT NOT NULL DEFAULT -1,
  HelpTekstDatum DATETIME NULL,
  HelpTekstGebruiker VARCHAR(50) NOT NULL DEFAULT '',
  HelpTekstComputer VARCHAR(50) NOT NULL DEFAULT '',
  HelpTekstActief TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (HelpTekstNummer, Vestiging),
  INDEX ContextID (ContextID, ContextIDParent),
  INDEX Vestiging (Vestiging)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Verzonden mails van clSMTP2GO.VerstuurEmail met hun geadresseerden en bijlagen
-- (FrmZendatixEmailStatus toont ze met de status van SMTP2GO).
CREATE TABLE IF NOT EXISTS BS001ZendatixEmailVerzonden (
  EmailNummer INT NOT NULL AUTO_INCREMENT,
  EmailBericht MEDIUMTEXT NULL,
  EmailComputer VARCHAR(50) NOT NULL DEFAULT '',
  EmailGebruiker VARCHAR(50) NOT NULL DEFAULT '',
  EmailDatum DATETIME NULL,
  EmailOnderwerp VARCHAR(250) NOT NULL DEFAULT '',
  EmailVan VARCHAR(250) NOT NULL DEFAULT '',
  EmailSMTPID VARCHAR(100) NOT NULL DEFAULT '',
  PRIMARY KEY (EmailNummer),
  INDEX EmailDatum (EmailDatum),
  INDEX EmailSMTPID (EmailSMTPID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS001ZendatixEmailVerzondenAan (
  EmailAanNummer INT NOT NULL AUTO_INCREMENT,
  EmailNummerFKAan INT NOT NULL,
  EmailAanAdres VARCHAR(250) NOT NULL DEFAULT '',
  EmailAanType VARCHAR(10) NOT NULL DEFAULT '',
  PRIMARY KEY (EmailAanNummer),
  INDEX EmailNummerFKAan (EmailNummerFKAan),
  INDEX EmailAanAdres (EmailAanAdres)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS001ZendatixEmailVerzondenBijlage (
  EmailBijlageNummer INT NOT NULL AUTO_INCREMENT,
  EmailNummerFKBijlage INT NOT NULL,
  EmailBijlageNaamLocal VARCHAR(250) NOT NULL DEFAULT '',
  EmailBijlageNaamRemote VARCHAR(250) NOT NULL DEFAULT '',
  EmailBijlageMapLocal VARCHAR(500) NOT NULL DEFAULT '',
  PRIMARY KEY (EmailBijlageNummer),
  INDEX EmailNummerFKBijlage (EmailNummerFKBijlage)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Datatables die niet meer gemaild worden (FrmZendatixMailDataTableToZendatix); kolommen zoals
-- ZendatixTabelVelden.AddTabel.cs (AddTabelMailDataTableToZendatix) ze definieert.
CREATE TABLE IF NOT EXISTS BSccMailDataTableToZendatix (
  MailTableNummer INT NOT NULL AUTO_INCREMENT,
  MailTableName VARCHAR(100) NOT NULL DEFAULT '',
  MailTable TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (MailTableNummer),
  INDEX MailTableName (MailTableName)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Autoteksten: de snippets per gebruiker die clZendatixAutotext.ReplaceAutotextCode uitbreidt
-- (codes in kleine letters) en de autoteksten van FrmZendatixAutoTekst.
CREATE TABLE IF NOT EXISTS BS001SCRSnippets (
  SnippetNummer INT NOT NULL AUTO_INCREMENT,
  SnippetUser VARCHAR(50) NOT NULL DEFAULT '',
  SnippetCode VARCHAR(50) NOT NULL DEFAULT '',
  SnippetExpansion TEXT NULL,
  PRIMARY KEY (SnippetNummer),
  INDEX SnippetUser (SnippetUser, SnippetCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BS001Autoteksten (
  AutoCode VARCHAR(50) NOT NULL,
  AutoTekst TEXT NULL,
  PRIMARY KEY (AutoCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Functionaliteitswensen (FrmZendatixWensenSelect).
CREATE TABLE IF NOT EXISTS BSccFunctionaliteitsWensen (
  WensNummer INT NOT NULL AUTO_INCREMENT,
  WensVestiging INT NOT NULL DEFAULT 0,
  WensGebruiker VARCHAR(50) NOT NULL DEFAULT '',
  WensNaam VARCHAR(100) NOT NULL DEFAULT '',
  WensDatum DATE NULL,
  WensActief TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (WensNummer),
  INDEX WensVestiging (WensVestiging),
  INDEX WensGebruiker (WensGebruiker)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Resultaten van route-controles (FrmZendatixTraceRouteResults).
CREATE TABLE IF NOT EXISTS BS001TraceRouteResults (
  TraceRouteID INT NOT NULL AUTO_INCREMENT,
  TraceRouteComputer VARCHAR(50) NOT NULL DEFAULT '',
  TraceRouteUser VARCHAR(50) NOT NULL DEFAULT '',
  TraceRouteDate DATETIME NULL,
  TraceRouteIP VARCHAR(50) NOT NULL DEFAULT '',
  TraceRouteNote TEXT NULL,
  TraceRouteTotal INT NULL,
  TraceRouteResult TEXT NULL,
  PRIMARY KEY (TraceRouteID),
  INDEX TraceRouteDate (TraceRouteDate)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Verstuurde tweets (FrmZendatixTweetyMail bewaart, FrmZendatixTweetySelect toont; de aanroeper geeft de
-- tabelnaam door in NaamTweetyTabel).
CREATE TABLE IF NOT EXISTS BSccTweets (
  TweetNummer INT NOT NULL AUTO_INCREMENT,
  TweetInhoud TEXT NULL,
  TweetDatum DATETIME NULL,
  TweetGebruiker VARCHAR(50) NOT NULL DEFAULT '',
  PRIMARY KEY (TweetNummer),
  INDEX TweetDatum (TweetDatum)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Formuliervelden (bewaren en laden via Formulieren en DataLayer/ZendatixHelp, tabelnaam volledig):
-- het helpformulier, de Nieuwste 30 definitie en haar kolommen.
INSERT INTO BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox, FormDatumVeld)
SELECT * FROM (
  SELECT 'FrmZendatixHelp2018' AS f, 'tbHelpID' AS c, 'BSccZendatixHelp' AS t, 'ZendatixHelpID' AS v, 1 AS k, 1 AS ki, 0 AS cb, 0 AS d UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbFormulierNaam', 'BSccZendatixHelp', 'ZendatixHelpFormulier', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbGebruiker', 'BSccZendatixHelp', 'ZendatixHelpGebruiker', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbVestiging', 'BSccZendatixHelp', 'ZendatixHelpVestiging', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbHTML', 'BSccZendatixHelp', 'ZendatixHelpHTML', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbLogGebruiker', 'BSccZendatixHelp', 'ZendatixHelpLogGebruiker', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbLogComputer', 'BSccZendatixHelp', 'ZendatixHelpLogComputer', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixHelp2018', 'tbLogDatum', 'BSccZendatixHelp', 'ZendatixHelpLogDatum', 0, 0, 0, 0
) AS velden
WHERE NOT EXISTS (SELECT 1 FROM BSccFormulierVelden WHERE FormVeldFormulier = 'FrmZendatixHelp2018');

INSERT INTO BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox, FormDatumVeld)
SELECT * FROM (
  SELECT 'FrmZendatixNieuwste30Maint' AS f, 'tbNieuwste30Nummer' AS c, 'BSccNieuwste30' AS t, 'Nieuwste30Nummer' AS v, 1 AS k, 1 AS ki, 0 AS cb, 0 AS d UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30MenuoptieNaam', 'BSccNieuwste30', 'Nieuwste30MenuoptieNaam', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30VerzamelMenuOptie', 'BSccNieuwste30', 'Nieuwste30VerzamelMenuOptie', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30MenuoptieTooltip', 'BSccNieuwste30', 'Nieuwste30MenuoptieTooltip', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30SQL', 'BSccNieuwste30', 'Nieuwste30SQL', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30AanmaakDatum', 'BSccNieuwste30', 'Nieuwste30AanmaakDatum', 0, 0, 0, 1 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30AanmaakGebruiker', 'BSccNieuwste30', 'Nieuwste30AanmaakGebruiker', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'tbNieuwste30AanmaakComputer', 'BSccNieuwste30', 'Nieuwste30AanmaakComputer', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30Maint', 'cbNieuwste30Actief', 'BSccNieuwste30', 'Nieuwste30Actief', 0, 0, 1, 0
) AS velden
WHERE NOT EXISTS (SELECT 1 FROM BSccFormulierVelden WHERE FormVeldFormulier = 'FrmZendatixNieuwste30Maint');

INSERT INTO BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox, FormDatumVeld)
SELECT * FROM (
  SELECT 'FrmZendatixNieuwste30KolomMaint' AS f, 'tbNieuwste30KolomNummer' AS c, 'BSccNieuwste30Kolommen' AS t, 'Nieuwste30KolomNummer' AS v, 1 AS k, 1 AS ki, 0 AS cb, 0 AS d UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbMenuOptieNummer', 'BSccNieuwste30Kolommen', 'Nieuwste30MenuoptieNummer', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tb30Nieuwste30MenuoptieNaam', 'BSccNieuwste30Kolommen', 'Nieuwste30MenuoptieNaam', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwste30KolomVolgorde', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomVolgorde', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwste30KolomVeldnaam', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomVeldNaam', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwste30KolomVeldheader', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomVeldHeader', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwste30KolomVeldBreedte', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomVeldBreedte', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwste30AanmaakDatum', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomAanmaakDatum', 0, 0, 0, 1 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwste30AanmaakGebruiker', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomAanmaakGebruiker', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'tbNieuwsteAanmaakComputer', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomAanmaakComputer', 0, 0, 0, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'cbNieuwste30KolomActief', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomActief', 0, 0, 1, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'cbNieuwste30KolomDatumVeld', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomDatumVeld', 0, 0, 1, 0 UNION ALL
  SELECT 'FrmZendatixNieuwste30KolomMaint', 'cbNieuwste30KolomCheckBox', 'BSccNieuwste30Kolommen', 'Nieuwste30KolomCheckBox', 0, 0, 1, 0
) AS velden
WHERE NOT EXISTS (SELECT 1 FROM BSccFormulierVelden WHERE FormVeldFormulier = 'FrmZendatixNieuwste30KolomMaint');
