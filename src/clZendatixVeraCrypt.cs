/*
 * Creates an encrypted container file by running VeraCrypt's format tool through a hidden cmd.exe,
 * and tracks in static flags whether VeraCrypt is usable. A failed create marks it as not
 * installed, which later makes the mount check return false.
 */
using System;


namespace RenteNix
{
    public static class clZendatixVeraCrypt
    {
        /// <summary>
        /// Starts false and nothing here sets it, so the mount check relies on the installed flag.
        /// </summary>
        private static bool prvVeraCryptVolumeMounted = false;
        private static bool prvVeraCryptInstalled = true;
        public static bool pubVeraCryptInstalled = false;

        /// <summary>
        /// Returns false only when a create attempt has marked VeraCrypt as missing; otherwise
        /// true, without mounting anything.
        /// </summary>
        public static bool pubVeraCryptMountVolume(string VeraCryptDriveLetter = @"V:\")
        {
            if (prvVeraCryptVolumeMounted) { return true; }
            else
            {
                if (!prvVeraCryptInstalled) { return false; }
            }
            return true;
        }


        public static void pubVeraCryptCreateVolume(int SizeInGb = 10, string VCFileName = @"c:\myfiles\ZendatixVeraCrypt.hc")
        {
            try
            {
                if (!System.IO.File.Exists(@"C:\Program Files\VeraCrypt\VeraCrypt Format.exe")) { prvVeraCryptInstalled = false; return; }
                // Example: SizeInGb 10 gives "/size 10G"; the container uses AES, SHA-256 and FAT
                // and is created silently, overwriting any existing file.
                string cmd = "\"" + @"C:\Program Files\VeraCrypt\VeraCrypt Format.exe" + "\" /n" + " /create " + "\"" + VCFileName + "\"" + " /size " + SizeInGb.ToString() + "G" + " /password " + "VERACRYPT_PASSWORD_PLACEHOLDER" + " " + " /encryption " + "AES" + " /hash " + "sha256" + " /filesystem " + "FAT" + " /force /silent";

                System.Diagnostics.Process p = new System.Diagnostics.Process()
                {
                    StartInfo = new System.Diagnostics.ProcessStartInfo()
                    {
                        FileName = "cmd.exe",
                        RedirectStandardInput = true,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true,
                        UseShellExecute = false
                    }
                };
                p.Start();
                p.StandardInput.WriteLine(cmd);
                p.StandardInput.Flush();
                // Closing stdin makes cmd.exe exit after the command, so WaitForExit returns once
                // formatting ends.
                p.StandardInput.Close();
                p.WaitForExit();
            }
            catch (Exception e)
            {
                prvVeraCryptInstalled = false;
                ZendatixMessageBoxNew.Show(e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
            }
        }
    }
}
