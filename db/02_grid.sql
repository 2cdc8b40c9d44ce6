-- ZendatixDataGridView: column widths saved per user, computer, form and grid
-- (P + V + KolomBreedtes; fields as ZendatixTabelVelden.AddTabelKolomBreedtes defines them).
CREATE TABLE IF NOT EXISTS BS001KolomBreedtes (
  KolomBreedteNummer INT NOT NULL AUTO_INCREMENT,
  KolomBreedteGebruiker VARCHAR(100),
  KolomBreedteComputer VARCHAR(100),
  KolomBreedteFormulier VARCHAR(250),
  KolomBreedteDataGridView VARCHAR(100),
  KolomBreedteKolomNaam VARCHAR(100),
  KolomBreedteBreedte INT,
  KolomBreedteDatum DATE,
  PRIMARY KEY (KolomBreedteNummer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
