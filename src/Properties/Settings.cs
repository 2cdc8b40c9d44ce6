/*
 * Holds a single user-scoped setting, Encrypted_File_Path, behind one shared instance that every
 * caller reaches through Default. Until a value is saved, reading it yields the empty default.
 */
namespace RenteNix.Properties
{
    /// <summary>
    /// Gebruikersinstellingen van de applicatie (Formulieren.GedeeldeGegevens.cs: locatie van het toegangbestand).
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that access from several threads is serialized.
        /// Default always returns this one object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string Encrypted_File_Path
        {
            get { return (string)this["Encrypted_File_Path"]; }
            set { this["Encrypted_File_Path"] = value; }
        }
    }
}
