using System;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Once registered with Application.AddMessageFilter, this sees F1 before the focused control
    /// does.
    /// </summary>
    public class clZendatixHelp : IMessageFilter
    {
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            // 0x0100 is the Windows key-down message. Returning true consumes the key, so the
            // control's own F1 handling does not run as well.
            if (m.Msg == 0x0100 && (int)m.WParam == (int)Keys.F1)
            {
                // Find the control that received the key
                Control ctrl = Control.FromHandle(m.HWnd);

                clZendatixHelpStatic.ProcessHelpRequest(ctrl);
                return true;
            }

            return false;
        }
    }

    public static class clZendatixHelpStatic
    {
        /// <summary>
        /// Walks from ctrContext up through its parents and shows help for the first IContextHelp
        /// control that has a non-null ContextHelpID.
        /// </summary>
        public static void ShowContextHelp(Control ctrContext)
        {

            // -1 means the application has no help table; every user gets this message and nothing
            // else is shown.
            if (Program.DeploymentApplicatieID == -1)
            {
                ZendatixMessageBoxNew.Show("Contextgevoelige help is nog niet geimplementeerd voor " + Program.Applicatie + "\r\nVraag Zendatix Consultancy dit te implementeren als context help gewenst is", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return; // Geen help table alle oon
            }

            // Show the help based on the control that requested it.
            // The context sensitive help can be associated with each specific control, or with a parent of that control.
            // This code will walk backwards from the requesting control to its parent controls, and any control that supports the
            // IContextHelp interface will be able to serve up help text.

            Control ctlCheck = ctrContext;
            try
            {
                while (ctlCheck != null)
                {

                    IContextHelp icontextHelp = GetIContextHelpControl(ctlCheck);
                    // GetIContextHelpControl already searches the parents, so null here means
                    // nothing further up implements IContextHelp.
                    if (icontextHelp == null) break;

                    if (icontextHelp.ContextHelpID != null)
                    {
                        string strContextID = icontextHelp.ContextHelpID;
                        // For the shared grid ID "dgvSelect", the help key becomes the full type
                        // name of ctlCheck's parent, so each form gets its own text.
                        if (icontextHelp.ContextHelpID == "dgvSelect")
                        {
                            strContextID = ((Control)icontextHelp).Parent.GetType().FullName;
                        }

                        // show help
                        FrmZendatixHelp frmZendatixHelp = new FrmZendatixHelp();
                        frmZendatixHelp.pubContextID = strContextID;

                        // Searches upward from the help control's parent; if it finds a control with an
                        // ID, that ID is passed as the parent context.
                        IContextHelp icontextHelpParent = GetIContextHelpControl(((Control)icontextHelp).Parent);
                        if (icontextHelpParent != null && icontextHelpParent.ContextHelpID != null)
                        {
                            frmZendatixHelp.pubContextIDParent = icontextHelpParent.ContextHelpID;
                        }

                        frmZendatixHelp.pubEditModeAlgemeen = Program.HelpTekstEditorAlgemeen;
                        frmZendatixHelp.pubEditModeVestiging = Program.HelpTekstEditorVestiging;
                        frmZendatixHelp.ShowDialog();
                        return;
                    }

                    ctlCheck = ctlCheck.Parent;
                }

            }
            catch (Exception e)
            {
                // Exceptions are shown only when Program.ZendatixMedewerker is set; otherwise they
                // end the help request without a message.
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Exception in helpsysteem afgevangen\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
            }
        }

        private static IContextHelp GetIContextHelpControl(Control ctl)
        {
            while (ctl != null)
            {
                IContextHelp helpControl = ctl as IContextHelp;
                if (helpControl != null) return helpControl;
                ctl = ctl.Parent;
            }
            return null;
        }

        public static void ProcessHelpRequest(Control ctrContext)
        {
            // A null context is reported only when Program.ZendatixMedewerker is set;
            // ShowContextHelp is still called afterwards.
            if (ctrContext == null && Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("ctrContext is null", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            ShowContextHelp(ctrContext);
        }
    }
}
