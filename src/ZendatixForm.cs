/*
 * Base form for the application's forms. On load it records the form as opened, switches captions
 * and tooltips to English when the language code is "ENG", and then passes the form to
 * Formulieren.ZendatixVelden with the highlight colour. A right click on the form's own surface
 * builds a context menu whose items call the help, screen print, hidden-field and form-name
 * handlers below. Activation and entry store the form's Name in Program.pubLastActivatedForm.
 * Closing a form hosted on a tab page removes that page from the container form's tab control. The
 * one tooltip component, ttZendatix, is shared by BewaarReminder and by the child controls'
 * ControlToEnglish methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RenteNix
{
    public class ZendatixForm : Form
    {

        /// <summary>
        /// When this is set and not empty, FormulierHelp looks up help texts under this name
        /// instead of the form's Name.
        /// </summary>
        public string ZendatixHelpFormulierNaam { get; set; }

        public int pubKeyValueInt = -1;
        public string pubKeyValueString = "";
        /// <summary>
        /// OnLoad reads this. When it is false, the form is not passed to
        /// Formulieren.SaveGeopendFormulier, but the environment variable is still set.
        /// </summary>
        public bool pubSaveInGeopendeFormulieren = true;
        public string ZendatixNaamTabblad = "";
        /// <summary>
        /// OnClosing uses this as the key of the tab page to remove from the container's tab
        /// control.
        /// </summary>
        public string pubNaamTabblad = "";
        public bool pubWijzigingenBewaren = false;
        public bool pubCloseTabPageOnClosing = false;

        /// <summary>
        /// There is one tooltip component per form. Child controls receive the form in
        /// ControlToEnglish and set their English tooltips on it.
        /// </summary>
        public ZendatixToolTip ttZendatix = new ZendatixToolTip();

        /// <summary>
        /// Controls[...] searches only the form's direct children, so a save button inside a panel
        /// or group box is not found and nothing changes. When the button is found, it turns orange
        /// and gets a reminder tooltip.
        /// </summary>
        public void BewaarReminder()
        {
            try
            {
                // If a control with this key exists but is not a ZendatixButton, the cast throws
                // and the catch below swallows it.
                var knZendatixBewaar = (ZendatixButton)Controls["knZendatixBewaar"];
                if (knZendatixBewaar != null)
                {
                    knZendatixBewaar.BackColor = System.Drawing.Color.Orange;
                    ttZendatix.SetToolTip(knZendatixBewaar, "Vergeet niet de wijzigingen te bewaren");
                }
            }

            catch (Exception FoutMelding)
            {
                // Errors are shown only in the designer and only when Program.ZendatixMedewerker
                // is true. At run time they are dropped.
                if (DesignMode)
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Foutmelding BewaarReminder: " + FoutMelding.Message);
                    }
                }
                    
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so Load handlers run before the captions
            // are switched and the fields are styled below.
            base.OnLoad(e);

            #region Save in geopende formulieren

            // The bookkeeping for opened forms is skipped in the designer and when no connection
            // string is set. Any exception from it is ignored, so loading continues.
            if (!DesignMode && Program.ConnectString != "")
            {
                try
                {
                    Environment.SetEnvironmentVariable("ZendatixFormName", Name);

                    if (pubSaveInGeopendeFormulieren)
                        Formulieren.SaveGeopendFormulier(Name);
                }
                catch
                {/* ignored */}

            }
            #endregion

            // MouseClick fires only for clicks on the form's own surface, not on child controls,
            // so the menu appears only over empty form area.
            MouseClick += ZendatixForm_MouseClick;
            // Captions are switched to English before ZendatixVelden runs over the controls.
            if (Program.pubTaalCode == "ENG") { ReplaceCaptionAndToolTip(this); }
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
             
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // OnActivated and OnEnter both record the name. Whichever of them ran last decides the
            // value.
            Program.pubLastActivatedForm = Name;
        }

        protected override void OnEnter(EventArgs e)
        {
            Program.pubLastActivatedForm = Name;
            base.OnEnter(e);
        }

        /// <summary>
        /// Matches controls by their exact runtime type name, so a subclass of one of these types
        /// hits no case and is skipped. Only group boxes and panels are descended into. Controls
        /// inside other containers, such as tab pages, keep their Dutch text.
        /// </summary>
        private void ReplaceCaptionAndToolTip(Control ControlToExamine)
        {
            for (var ControlNr = 0; ControlNr < ControlToExamine.Controls.Count; ControlNr++)
            {
                switch (ControlToExamine.Controls[ControlNr].GetType().ToString())
                {
                    case "RenteNix.ZendatixButton":
                        ((ZendatixButton)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        break;
                    case "RenteNix.ZendatixGroupBox":
                        ((ZendatixGroupBox)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        ReplaceCaptionAndToolTip(ControlToExamine.Controls[ControlNr]);
                        break;
                    case "RenteNix.ZendatixTextBox":
                        ((ZendatixTextBox)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        break;
                    case "RenteNix.ZendatixCheckBox":
                        ((ZendatixCheckBox)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        break;
                    case "RenteNix.ZendatixPanel":
                        ((ZendatixPanel)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        ReplaceCaptionAndToolTip(ControlToExamine.Controls[ControlNr]);
                        break;

                    case "RenteNix.ZendatixRadioButton":
                        ((ZendatixRadioButton)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        break;

                    case "RenteNix.ZendatixLabel":
                        ((ZendatixLabel)ControlToExamine.Controls[ControlNr]).ControlToEnglish(this);
                        break;

                }
            }
        }

        // Het laatst getoonde popupmenu
        private ContextMenuStrip vorigPnuMenu;

        /// <summary>
        /// A new menu is built on each right click. The Help item appears for everyone when
        /// ZendatixHelpGebruiken is true; otherwise it appears only when ZendatixMedewerker is
        /// true, and then in the highlight colour. The other three items are always added.
        /// </summary>
        private void ZendatixForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var pnuMenu = new ContextMenuStrip();
                // The previous menu is disposed before it is replaced, so at most one menu is kept
                // alive by this form at a time.
                vorigPnuMenu?.Dispose();
                vorigPnuMenu = pnuMenu;
                if (Program.ZendatixHelpGebruiken)
                {
                    var knHelp = new ToolStripMenuItem("Help", null, FormulierHelp);
                    knHelp.ToolTipText = Program.pubTaalCode == "ENG" ? "Show helpteksts regarding this form" : "Toon helptekst over dit formulier";
                    pnuMenu.Items.Add(knHelp);
                }
                else
                {
                    if (Program.ZendatixMedewerker)
                    {
                        var knHelp = new ToolStripMenuItem("Help", null, FormulierHelp);
                        knHelp.ToolTipText = "Zet variabele RenteNix.Program.ZendatixHelpGebruiken op true om de help voor alle gebruikers aan te zetten";
                        knHelp.BackColor = Program.ZendatixColor;
                        pnuMenu.Items.Add(knHelp);
                    }
                }

                var knSchermPrint = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Screenprint" : "Schermprint", null, CreateScreenPrint);
                knSchermPrint.ToolTipText = Program.pubTaalCode == "ENG" ? "Print this form to clipboard" : "Zet een print van dit formulier op het clipboard";
                pnuMenu.Items.Add(knSchermPrint);

                var knShowHiddenFields = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Show hidden fields" : "Toon verborgen velden", null, ShowHiddenFields);
                knShowHiddenFields.ToolTipText = Program.pubTaalCode == "ENG" ? "Hidden fields will be shown (with a Salmon background)" : "Maak de verborgen velden zichtbaar (zalmkleurige achtergrond)";
                pnuMenu.Items.Add(knShowHiddenFields);

                var knFormulierNaam = new ToolStripMenuItem("FormulierNaam", null, FormulierNaam);
                knFormulierNaam.ToolTipText = "Toon formuliernaam op scherm";
                pnuMenu.Items.Add(knFormulierNaam);

                if (Program.ZendatixMedewerker)
                {
                    var MenuItemScheidingslijn = new ToolStripSeparator();
                    pnuMenu.Items.Add(MenuItemScheidingslijn);
                }

                // The menu opens 25 pixels right of and below the click point. A click at (100,
                // 40) shows it at (125, 65) in form coordinates.
                pnuMenu.Show(this, e.Location.X + 25, e.Location.Y + 25);
            }
        }

        void FormulierNaam(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show(Name, false);
        }

        void FormulierHelp(object sender, EventArgs e)
        {
            string FormulierNaam = Name;
            // ZendatixHelpFormulierNaam lets several forms share one set of help texts, and it
            // overrides the form's Name.
            if (ZendatixHelpFormulierNaam != null && ZendatixHelpFormulierNaam.ToString() != "")
                FormulierNaam = ZendatixHelpFormulierNaam.ToString();

            // Backslashes and single quotes are doubled for the MySQL string literal. For example,
            // a\b'c becomes a\\b''c.
            var FormulierNaamSql = FormulierNaam.Replace("\\", "\\\\").Replace("'", "''");
            // Rows with ZendatixHelpVestiging -1 apply to every branch, alongside the rows for the
            // current branch.
            var dtHelpTeksten = ZendatixMySql.dtAlgemeen("Select * " +
                                        "from " + Program.ApplicatiePrefix + "ccZendatixHelp " +
                                        "where ZendatixHelpFormulier = '" + FormulierNaamSql + "' " +
                                        "and (ZendatixHelpVestiging = " + Program.Vestiging.ToString() + " or ZendatixHelpVestiging = -1)");
            // When dtAlgemeen returns null, no help form opens. Any non-null table, even one
            // without rows, is handed to FrmZendatixHelp2018.
            if (dtHelpTeksten == null)
            { return; }

            var FrmdtHelpTeksten = new FrmZendatixHelp2018() { pubdtHelpTeksten = dtHelpTeksten, pubFormulierNaam = FormulierNaam };
            // ShowDialog keeps the help form modal, so this form waits until it is closed.
            FrmdtHelpTeksten.ShowDialog();

        }

        void ShowHiddenFields(object sender, EventArgs e)
        {
            ShowHiddenFields(this);
        }

        /// <summary>
        /// Recursive walk over the controls. A text box, label or button whose ZendatixVeld is true
        /// is made visible and coloured with Program.ZendatixColor. Other control types are
        /// ignored. Type names are compared exactly, so subclasses are not matched.
        /// </summary>
        void ShowHiddenFields(Control TeOnderzoekenContainer)
        {
            for (var ControlNr = 0; ControlNr < TeOnderzoekenContainer.Controls.Count; ControlNr++)
            {

                string ControlType = TeOnderzoekenContainer.Controls[ControlNr].GetType().ToString();
                // Only TabControl, TabPage and ZendatixPanel are searched further. Fields in a
                // GroupBox or other containers are not reached.
                if (ControlType == "System.Windows.Forms.TabControl" || ControlType == "System.Windows.Forms.TabPage" || ControlType == "RenteNix.ZendatixPanel")
                {
                    ShowHiddenFields(TeOnderzoekenContainer.Controls[ControlNr]);
                }

                else if (ControlType == "RenteNix.ZendatixTextBox")
                {
                    var ctrl = (ZendatixTextBox)TeOnderzoekenContainer.Controls[ControlNr];
                    if (ctrl.ZendatixVeld)
                    {
                        ctrl.Visible = true;
                        // Revealed text boxes become read-only, so a field that was meant to be
                        // hidden can be seen but not edited.
                        ctrl.ReadOnly = true;
                        ctrl.BackColor = Program.ZendatixColor;
                        // Clearing ZendatixVeld means a repeated run no longer treats this field as
                        // hidden. The field stays visible until it is changed elsewhere.
                        ctrl.ZendatixVeld = false;

                    }
                }
                else if (ControlType == "RenteNix.ZendatixLabel")
                {
                    var ctrl = (ZendatixLabel)TeOnderzoekenContainer.Controls[ControlNr];
                    if (ctrl.ZendatixVeld)
                    {
                        ctrl.Visible = true;
                        ctrl.BackColor = Program.ZendatixColor;
                        ctrl.ZendatixVeld = false;
                    }
                }
                else if (ControlType == "RenteNix.ZendatixButton")
                {
                    var ctrl = (ZendatixButton)TeOnderzoekenContainer.Controls[ControlNr];
                    if (ctrl.ZendatixVeld)
                    {
                        ctrl.Visible = true;
                        ctrl.BackColor = Program.ZendatixColor;
                        ctrl.ZendatixVeld = false;
                    }
                }
            }
        }

        void CreateScreenPrint(object sender, EventArgs e)
        {
            // The bitmap takes the full window Bounds, not just the client area. DrawToBitmap
            // fills it before any screen copy.
            var b = new System.Drawing.Bitmap(Bounds.Width, Bounds.Height, PixelFormat.Format32bppArgb);
            try
            {
                var r = new System.Drawing.Rectangle(0, 0, Bounds.Width, Bounds.Height);
                DrawToBitmap(b, r);
                // Mono's DrawToBitmap draws no controls: the picture is taken from the screen.
                // Only the part of the form that lies on the screen can be copied.
                var s = System.Drawing.Rectangle.Intersect(RectangleToScreen(ClientRectangle), Screen.FromControl(this).Bounds);
                // The copy covers the client area clipped to the screen that Screen.FromControl
                // picks. For a client area that starts at screen x = -50 on a screen that starts
                // at 0, the copy starts at screen x 0 and goes to client x 50. When nothing is on
                // screen, only the DrawToBitmap result remains.
                if (s.Width > 0 && s.Height > 0) using (var g = System.Drawing.Graphics.FromImage(b)) g.CopyFromScreen(s.Location, PointToClient(s.Location), s.Size);
                try
                {
                    Clipboard.SetImage(b);
                    // Mono's clipboard hands the bitmap out only when another program pastes it: it stays undisposed.
                    b = null;
                    // ClipboardMessageGiven is static, so the confirmation appears once per
                    // process across all forms. The failure message appears every time.
                    if (!ClipboardMessageGiven)
                    {
                        ZendatixMessageBoxNew.Show("Schermprint op clipboard gezet");
                        ClipboardMessageGiven = true;
                    }
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Schermprint kon niet op clipboard gezet worden, probeer opnieuw");
                }
            }

            finally { if (b != null) { b.Dispose(); } }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            //Op een formulier dat op een tabblad staat
            if (Parent == null)
                return; //DIT MOET
            {
                // The parent's type name must be exactly TabPage. The form then finds the open
                // form "FrmBSContainer" and its direct child "tabControl1", and removes the page
                // keyed by pubNaamTabblad. Any exception from the removal is swallowed, so closing
                // goes on.
                if (Parent.GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    var FormOmTeSluiten = (Form)System.Windows.Forms.Application.OpenForms["FrmBSContainer"];
                    var tbcTab = (TabControl)FormOmTeSluiten.Controls["tabControl1"];
                    if (tbcTab.TabPages.Count > 0)
                    {

                        try
                        { tbcTab.TabPages.Remove(tbcTab.TabPages[pubNaamTabblad]); }
                        catch
                        {
                        }
                    }
                }
            }
            base.OnClosing(e);
        }

        public ZendatixForm()
        {
        }

        /// <summary>
        /// Shared by every ZendatixForm instance. It is set after the first successful screen
        /// print.
        /// </summary>
        private static bool ClipboardMessageGiven;
    }
}
