/*
 * Runs the code generator the user picks in the mcbCodeGeneratie list when the knGoCodeGeneratie
 * button is clicked. The selected value is matched against fixed keys, and each key calls one
 * Generate method of this partial form class.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {

        private void knGoCodeGeneratie_Click(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so the method stops here, before
            // SelectedValue is read and converted to a string.
            if (mcbCodeGeneratie.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Selecteer de code die gegenereerd moet worden, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, 
                    AutoClose: true);
                return;
            }

            // The keys are compared with ==, which is exact and case-sensitive. For example, "dgv"
            // matches no branch and falls through to the final else.
            string strKeuze = mcbCodeGeneratie.SelectedValue.ToString();

            if (strKeuze == "AutoForm")
            {
                // For "AutoForm", a message is shown and no code is generated.
                ZendatixMessageBoxNew.Show("Obsolete, vervangen door MaintForm2022", "", MessageBoxButtons.OK, MessageBoxIcon.None, ErrorFunc: "ZendatixTabelVelde");
            }
            else if (strKeuze == "MaintForm2022")
            {
                GenerateMaintForm2022();
            }
            else if (strKeuze == "SelectForm2023")
            {
                GenerateSelectForm2023();
            }
            else if (strKeuze == "DataLayer")
            {
                GenerateDataLayer();
            }
            else if (strKeuze == "DGV")
            {
                GenerateVulDGV(true);
            }
            else if (strKeuze == "ContainerLoad")
            {
                GenerateContainerLoad();
            }
            else if (strKeuze == "Insert")
            {
                GenerateInsertSQL();
            }
            else if (strKeuze == "Save")
            {
                GenerateSave();
            }
            else if (strKeuze == "SaveDataLayer")
            {
                ZendatixMessageBoxNew.Show("Schrijf nog de code voor een datalayer formulier", "", MessageBoxButtons.OK, MessageBoxIcon.None,
                    AutoClose: true);
            }
            else if (strKeuze == "Load")
            {
                GenerateLoad();
            }
            else if (strKeuze == "MCBCreate")
            {
                GenerateMCBDefinition();
            }
            else if (strKeuze == "MCBForm")
            {
                GenerateMCBForm();
            }
            else if (strKeuze == "Menu")
            {
                GenerateMenu();
            }
            else if (strKeuze == "SetProgramVariables")
            {
                GenerateSetProgramVariables();
            }
            else if (strKeuze == "Vervangvelden")
            {
                GenerateVervangVelden();
            }
            else
            {
                // Any value without a matching branch lands here. A new entry added to the list
                // therefore also needs its own branch above, or it only produces this message.
                ZendatixMessageBoxNew.Show("Gekozen waarde: " + strKeuze + ", is niet gedefinieerd in knCodeGeneratie_Click", "", MessageBoxButtons.OK, MessageBoxIcon.None,
                    AutoClose: true);
            }
        }
    }
}
