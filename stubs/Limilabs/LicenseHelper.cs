// Stand-in for Limilabs.Mail.Licensing.LicenseHelper (Mail.dll), as RenteNixs.cs uses it:
// GetLicensePath gives the path where the licence file would lie (beside the program) and makes
// no file.
using System;
using System.IO;

namespace Limilabs.Mail.Licensing
{
    public static class LicenseHelper
    {
        public const string LicenseFileName = "MailLicense.xml";

        public static string GetLicensePath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenseFileName);
        }
    }
}
