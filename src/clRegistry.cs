using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Reads and writes values under SubKey in BaseRegistryKey; by default this is HKLM\SOFTWARE\
    /// followed by the product name in upper case.
    /// </summary>
    public class clRegistry
    {
        private string subKey = "SOFTWARE\\" + Application.ProductName.ToUpper();
        private RegistryKey baseRegistryKey = Registry.LocalMachine;
        private bool showError;

        // *** Properties ***
        public bool ShowError
        {
            get { return showError; }
            set { showError = value; }
        }
        public string SubKey
        {
            get { return subKey; }
            set { subKey = value; }
        }
        public RegistryKey BaseRegistryKey
        {
            get { return baseRegistryKey; }
            set { baseRegistryKey = value; }
        }

        /// <summary>
        /// Value names are always stored upper-cased, so "Naam" and "NAAM" write the same value.
        /// Writing under LocalMachine usually needs elevated rights; any exception shows a message
        /// and returns false.
        /// </summary>
        public bool Write(string KeyName, object Value)
        {
            try
            {
                // Setting registry           
                RegistryKey rk = baseRegistryKey;

                // I have to use CreateSubKey  
                // (create or open it if already exits),
                // 'cause OpenSubKey open a subKey as read-only           
                using (RegistryKey sk1 = rk.CreateSubKey(subKey))
                {
                    // Save the value
                    sk1.SetValue(KeyName.ToUpper(), Value);
                }
                return true;

            }
            catch (Exception e)
            {
                ZendatixMessageBoxNew.Show("Schrijven registry niet gelukt, waarschuw Zendatix Consultancy\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
        }

        /// <summary>
        /// This changes BaseRegistryKey and SubKey on this instance, so later Write calls on the
        /// same object also go to this current-user key.
        /// </summary>
        public bool WebbrowserIE11(string NameExecutable)
        {
                // IE11 hack for webrowser
                baseRegistryKey = Registry.CurrentUser;
                subKey = @"SOFTWARE\MICROSOFT\INTERNET EXPLORER\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                // The value is stored under the upper-cased executable name.
                return Write(NameExecutable, 11001);

        }
    }
}
