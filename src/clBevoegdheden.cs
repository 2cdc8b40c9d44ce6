/*
 * Bevoegdheden per gebruiker. De bevoegdheden (P+ccBevoegdheden) horen elk bij een categorie
 * (P+ccBevoegdheidCategorieen); per gebruiker staat in P+ccGebruikersBevoegdheden of een bevoegdheid
 * is toegekend. Een categorie kan per vestiging uitgezet worden (P+ccBevoegdheidCategorieVestiging,
 * zonder regel geldt CategorieVestiging van de categorie).
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public static class clBevoegdheden
    {
        /// <summary>
        /// Vult de tabcontrol met een tabblad per categorie en een vinkje per actieve bevoegdheid,
        /// aangevinkt als de bevoegdheid aan de gebruiker is toegekend (zonder regel: de default van
        /// de bevoegdheid). ZendatixBevoegdheidNummer en ZendatixIDInt (GebruikerBevoegdheidNummer, 0 =
        /// nog geen regel) van het vinkje worden door SaveBevoegdheden gebruikt.
        /// </summary>
        public static void BevoegdhedenLaadTabcontrol(TabControl tcBevoegdheden, string Gebruikersnaam, ToolTip ttHelptekst, bool Aanpasbaar)
        {
            DataTable dtCategorieen = ZendatixMySql.dtMetParameters("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen order by CategorieVolgorde, CategorieCode");
            DataTable dtBevoegdheden = ZendatixMySql.dtMetParameters("Select B.*, ifnull(GB.GebruikerBevoegdheidNummer, 0) as GebruikerBevoegdheidNummer, ifnull(GB.BevoegdheidGranted, B.BevoegdheidDefault) as Granted" +
                " from " + Program.ApplicatiePrefix + "ccBevoegdheden as B" +
                " left outer join " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden as GB on GB.BevoegdheidNummer = B.BevoegdheidNummer and GB.Gebruikersnaam = @Gebruikersnaam" +
                " where B.BevoegdheidActief = true order by B.BevoegdheidCode",
                new MySqlParameter("@Gebruikersnaam", Gebruikersnaam));

            tcBevoegdheden.TabPages.Clear();
            for (int i = 0; i < dtCategorieen.Rows.Count; i++)
            {
                TabPage tabBladCategorie = new TabPage(dtCategorieen.Rows[i]["CategorieOmschrijving"].ToString())
                {
                    Name = "tab" + dtCategorieen.Rows[i]["CategorieCode"].ToString(),
                    AutoScroll = true
                };
                tcBevoegdheden.TabPages.Add(tabBladCategorie);

                DataRow[] rows = dtBevoegdheden.Select("CategorieNummer = " + dtCategorieen.Rows[i]["CategorieNummer"].ToString());
                for (int j = 0; j < rows.Length; j++)
                {
                    ZendatixCheckBox cbBevoegdheid = new ZendatixCheckBox
                    {
                        Name = "cb" + rows[j]["BevoegdheidCode"].ToString(),
                        Text = rows[j]["BevoegdheidText"].ToString(),
                        Location = new System.Drawing.Point(10, 10 + j * 23),
                        AutoSize = true,
                        Checked = Convert.ToBoolean(rows[j]["Granted"]),
                        Enabled = Aanpasbaar,
                        ZendatixBevoegdheidNummer = Convert.ToInt32(rows[j]["BevoegdheidNummer"]),
                        ZendatixIDInt = Convert.ToInt32(rows[j]["GebruikerBevoegdheidNummer"])
                    };
                    ttHelptekst.SetToolTip(cbBevoegdheid, rows[j]["BevoegdheidOmschrijving"].ToString());
                    tabBladCategorie.Controls.Add(cbBevoegdheid);
                }
            }
        }

        /// <summary>
        /// Bewaart de vinkjes die BevoegdhedenLaadTabcontrol op de tabbladen zette voor deze gebruiker.
        /// </summary>
        public static async Task SaveBevoegdheden(string Gebruikersnaam, TabControl tcBevoegdheden)
        {
            foreach (TabPage tabBlad in tcBevoegdheden.TabPages)
            {
                foreach (Control control in tabBlad.Controls)
                {
                    if (!(control is ZendatixCheckBox cbBevoegdheid) || cbBevoegdheid.ZendatixBevoegdheidNummer == 0)
                    {
                        continue;
                    }
                    if (cbBevoegdheid.ZendatixIDInt == 0)
                    {
                        await ZendatixMySql.RunSQLMetParametersAsync("Insert into " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden (Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted) values (@Gebruikersnaam, @BevoegdheidNummer, @Granted)",
                            new MySqlParameter("@Gebruikersnaam", Gebruikersnaam),
                            new MySqlParameter("@BevoegdheidNummer", cbBevoegdheid.ZendatixBevoegdheidNummer),
                            new MySqlParameter("@Granted", cbBevoegdheid.Checked));
                    }
                    else
                    {
                        await ZendatixMySql.RunSQLMetParametersAsync("Update " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden set BevoegdheidGranted = @Granted where GebruikerBevoegdheidNummer = @Nummer",
                            new MySqlParameter("@Granted", cbBevoegdheid.Checked),
                            new MySqlParameter("@Nummer", cbBevoegdheid.ZendatixIDInt));
                    }
                }
            }
        }

        /// <summary>
        /// Een default bevoegdheid wordt toegekend aan alle gebruikers die er nog geen regel voor hebben.
        /// </summary>
        public static async Task CreateDefaultBevoegdheid(int BevoegdheidNummer)
        {
            await ZendatixMySql.RunSQLMetParametersAsync("Insert into " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden (Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted)" +
                " select G.Gebruikersnaam, @BevoegdheidNummer, true from " + Program.ApplicatiePrefix + "ccGebruikers as G" +
                " where not exists (select 1 from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden as GB where GB.Gebruikersnaam = G.Gebruikersnaam and GB.BevoegdheidNummer = @BevoegdheidNummer)",
                new MySqlParameter("@BevoegdheidNummer", BevoegdheidNummer));
        }

        /// <summary>
        /// Heeft de gebruiker een toegekende, actieve bevoegdheid in de categorie met deze code, en is die
        /// categorie toegestaan in de huidige vestiging?
        /// </summary>
        public static async Task<bool> BevoegdheidCategorie(string CategorieCode, string Gebruiker)
        {
            DataTable dt = await ZendatixMySql.dtMetParametersAsync("Select count(*) as Aantal from " + Program.ApplicatiePrefix + "ccGebruikersBevoegdheden as GB" +
                " join " + Program.ApplicatiePrefix + "ccBevoegdheden as B on B.BevoegdheidNummer = GB.BevoegdheidNummer" +
                " join " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as C on C.CategorieNummer = B.CategorieNummer" +
                " left outer join " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging as V on V.BevoegdheidCategorieNummer = C.CategorieNummer and V.BevoegdheidVestigingNummer = @Vestiging" +
                " where GB.Gebruikersnaam = @Gebruiker and GB.BevoegdheidGranted = true and B.BevoegdheidActief = true and C.CategorieCode = @CategorieCode" +
                " and if(isnull(V.BevoegdheidCategorieVestigingGranted), C.CategorieVestiging, V.BevoegdheidCategorieVestigingGranted) = true",
                new MySqlParameter("@Vestiging", Program.Vestiging),
                new MySqlParameter("@Gebruiker", Gebruiker),
                new MySqlParameter("@CategorieCode", CategorieCode));
            return Convert.ToInt32(dt.Rows[0]["Aantal"]) > 0;
        }
    }
}
