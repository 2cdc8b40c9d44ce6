-- Postcodes looked up at the external postcode service (PostcodeAPI.PostCodeFuncties), one row per
-- postcode and house number (0 = the postcode alone).
CREATE TABLE IF NOT EXISTS BSccPostcodes (
  PostcodeNummer int NOT NULL AUTO_INCREMENT,
  Postcode varchar(10) NOT NULL,
  PostcodeHuisnummer int NOT NULL DEFAULT 0,
  PostcodeStraatnaam varchar(100) NOT NULL DEFAULT '',
  PostcodePlaatsnaam varchar(100) NOT NULL DEFAULT '',
  PostcodeAanvrager varchar(50) NOT NULL DEFAULT '',
  PostcodeDatum datetime NULL,
  PRIMARY KEY (PostcodeNummer),
  UNIQUE KEY PostcodeHuisnummer (Postcode, PostcodeHuisnummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
