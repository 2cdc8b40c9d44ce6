/*
 * Declares the record that holds one column definition on the table-fields form, and four enums
 * that give the 0/1 codes for auto-increment, default value, nullability and the Zendatix-staff
 * flag.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        private enum VeldAutoIncrement
        {
            Nee = 0,
            Ja = 1
        }

        private enum VeldDefaultWaarde
        {
            Leeg = 0,
            Nul = 1
        }

        private enum VeldNullable
        {
            Nee = 0,
            Ja = 1
        }

        private enum VeldZendatixVeld
        {
            Nee = 0,
            Ja = 1
        }

        /// <summary>
        /// KnSysteemTabel_Click fills a fresh instance through InitializeVeldstructuurInt or
        /// InitializeVeldstructuurVarchar and then adds it to the grid with ToevoegenVeld.
        /// </summary>
        private struct Veldstructuur
        {
            public int TabelVeldNummer;
            public string TabelNaam;
            public string TabelVeldNaam;
            /// <summary>
            /// 0 marks the general table; KnSysteemTabel_Click gives 1 only to the per-branch
            /// SysteemTabel.
            /// </summary>
            public int ClientTabel;
            public string TabelVeldType;
            public int TabelVeldLengte;
            public bool TabelVeldNullable;
            public string Standaard;
            public int TabelVeldPrimary;
            public int TabelVeldIndex; // 1= index
            public int SysteemTabelVolgnummer; // 3=Standaard 2 = Client-Standaard 1 = Client 
            public string Commentaar;
            public DateTime Datum;
            public int Auto_Increment;
            /// <summary>
            /// KnVerwerk_Click leaves out rows where this is non-zero; it treats null and 0 as
            /// active.
            /// </summary>
            public int Vervallen;
            public DateTime DatumVervallen;
            public bool TabelVeldZendatixVeld;
        }
    }
}
