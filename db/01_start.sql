-- Start en hoofdvenster.

-- Gebruikersmededelingen: ZendatixMessageBoxNew.Show met BewaarBericht bewaart de melding hier;
-- FrmZendatixUserMessages (Applicatie > Gebruiker > User messages) toont ze.
CREATE TABLE IF NOT EXISTS BSccUserMessages (
  UserMessageNumber INT NOT NULL AUTO_INCREMENT,
  UserName VARCHAR(50) NULL,
  MessageDate DATETIME NULL,
  MessageText TEXT NULL,
  Formulier VARCHAR(250) NULL,
  ApplicationVersion VARCHAR(50) NULL,
  MessageComputer VARCHAR(50) NULL,
  UserMessageVestiging INT NOT NULL DEFAULT 0,
  PRIMARY KEY (UserMessageNumber),
  INDEX UserName (UserName),
  INDEX UserMessageVestiging (UserMessageVestiging)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Nieuwste 30 menuopties van het hoofdvenster (clNieuwste30.MaakMenuNieuwste30) en hun kolommen
-- (FrmZendatixNieuwste30); kolommen zoals ZendatixTabelVelden.AddTabel.cs (AddTabelNieuwste30*) ze definieert.
CREATE TABLE IF NOT EXISTS BSccNieuwste30 (
  Nieuwste30Nummer INT NOT NULL AUTO_INCREMENT,
  Nieuwste30MenuoptieNaam VARCHAR(50) NOT NULL DEFAULT '',
  Nieuwste30MenuoptieTooltip VARCHAR(250) NULL,
  Nieuwste30AanmaakDatum DATE NULL,
  Nieuwste30SQL VARCHAR(2500) NOT NULL DEFAULT '',
  Nieuwste30VerzamelMenuOptie VARCHAR(50) NOT NULL DEFAULT '',
  Nieuwste30AanmaakGebruiker VARCHAR(10) NOT NULL DEFAULT '',
  Nieuwste30AanmaakComputer VARCHAR(10) NOT NULL DEFAULT '',
  Nieuwste30Actief TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (Nieuwste30Nummer),
  INDEX Nieuwste30MenuoptieNaam (Nieuwste30MenuoptieNaam),
  INDEX Nieuwste30VerzamelMenuOptie (Nieuwste30VerzamelMenuOptie)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS BSccNieuwste30Kolommen (
  Nieuwste30KolomNummer INT NOT NULL AUTO_INCREMENT,
  Nieuwste30MenuoptieNummer INT NOT NULL DEFAULT 0,
  Nieuwste30MenuoptieNaam VARCHAR(50) NOT NULL DEFAULT '',
  Nieuwste30KolomVolgorde INT NULL,
  Nieuwste30KolomAanmaakDatum DATE NULL,
  Nieuwste30KolomVeldNaam VARCHAR(50) NOT NULL DEFAULT '',
  Nieuwste30KolomVeldHeader VARCHAR(50) NOT NULL DEFAULT '',
  Nieuwste30KolomVeldBreedte INT NULL,
  Nieuwste30KolomAanmaakGebruiker VARCHAR(10) NOT NULL DEFAULT '',
  Nieuwste30KolomAanmaakComputer VARCHAR(10) NOT NULL DEFAULT '',
  Nieuwste30KolomActief TINYINT(1) NOT NULL DEFAULT 1,
  Nieuwste30KolomDatumVeld TINYINT(1) NOT NULL DEFAULT 0,
  Nieuwste30KolomCheckBox TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (Nieuwste30KolomNummer),
  INDEX Nieuwste30MenuoptieNummer (Nieuwste30MenuoptieNummer),
  INDEX Nieuwste30MenuoptieNaam (Nieuwste30MenuoptieNaam),
  INDEX Nieuwste30KolomVeldHeader (Nieuwste30KolomVeldHeader)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
