/*
 * Editor control derived from WinFormHtmlEditor that adjusts its toolbar through
 * ToolbarItemOverrider. One method sets Dutch tooltips and hides spell checking when
 * TranslateToDutch is true. The other shows or hides the New, Save and Open buttons. Neither
 * method runs by itself, so the caller decides when each is applied.
 */
using SpiceLogic.WinHTMLEditor.WinForm;

namespace RenteNix
{
    public class ZendatixHTMLComponent : WinFormHtmlEditor
    {
        public bool TranslateToDutch = true;
        /// <summary>
        /// Does nothing when TranslateToDutch is false. The spell-check button is hidden only on
        /// the Dutch path, so with translation off it keeps its visibility.
        /// </summary>
        public void ZendatixHTMLComponentTranslate()
        {
            if (TranslateToDutch)
            {
                ToolbarItemOverrider.ToolbarItems.New.ToolTipText = "Nieuw";
                ToolbarItemOverrider.ToolbarItems.Save.ToolTipText = "Bewaar";
                ToolbarItemOverrider.ToolbarItems.Open.ToolTipText = "Open bestaande HTML";

                ToolbarItemOverrider.ToolbarItems.Cut.ToolTipText = "Knippen";
                ToolbarItemOverrider.ToolbarItems.Copy.ToolTipText = "Kopiëren";
                ToolbarItemOverrider.ToolbarItems.Paste.ToolTipText = "Plakken";
                ToolbarItemOverrider.ToolbarItems.PasteFromMSWord.ToolTipText = "Plakken vanuit MS-Word";

                ToolbarItemOverrider.ToolbarItems.Underline.ToolTipText = "Onderstrepen";
                ToolbarItemOverrider.ToolbarItems.Italic.ToolTipText = "Schuin";
                ToolbarItemOverrider.ToolbarItems.Bold.ToolTipText = "Vetgedrukt";

                ToolbarItemOverrider.ToolbarItems.FormatReset.ToolTipText = "Verwijder formattering";

                ToolbarItemOverrider.ToolbarItems.Undo.ToolTipText = "Ongedaan maken";
                ToolbarItemOverrider.ToolbarItems.Redo.ToolTipText = "Opnieuw";
                ToolbarItemOverrider.ToolbarItems.SpellCheck.Visible = false;
                ToolbarItemOverrider.ToolbarItems.Search.ToolTipText = "Zoeken/Vervangen";
                ToolbarItemOverrider.ToolbarItems.HighlightColor.ToolTipText = "Markeren";
                ToolbarItemOverrider.ToolbarItems.FontColor.ToolTipText = "Tekstkleur";
            }
        }

        /// <summary>
        /// The default, true, hides the three file buttons; false shows them again. Each call sets
        /// all three to the same state.
        /// </summary>
        public void ZendatixHTMLComponentFileActions(bool Verbergen=true)
        {
            ToolbarItemOverrider.ToolbarItems.New.Visible = !Verbergen;
            ToolbarItemOverrider.ToolbarItems.Save.Visible = !Verbergen;
            ToolbarItemOverrider.ToolbarItems.Open.Visible = !Verbergen;
        }
    }
}
