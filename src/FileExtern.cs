using System;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Local and remote file names per instance. Server address, directory and credentials are
    /// static and shared by all instances.
    /// </summary>
    public class FileExtern
    {
        public static string IPLeaseWeb = "203.0.113.10";
        public static string InitialDirectory = Program.VestigingString + "//scans//";
        public string FileNameLocal = "";
        public string FileNameRemote = "";
        public DateTime FileTimeLastChange;

        private static string FTPCyraRaUser = "ftpgebruiker";
        public static string FTPCyraRaPass = "";


        /// <summary>
        /// Returns false when the local file does not exist or the FTP upload fails.
        /// </summary>
        public bool FileUpload(bool UseSFTP = false, string BaseDirectory = "/img_cyrara/")
        {
            FileInfo fiCurrentScan = new FileInfo(FileNameLocal);
            if (!fiCurrentScan.Exists)
            {
                ZendatixMessageBoxNew.Show("Bestand " + FileNameLocal + " niet gevonden, waarschuw Zendatix Consultancy");
                return false;
            }

            //ZendatixFTP
            //---------------
            //1) Aanpassen van bestandsnaam: voor elke punt een a, scan.pdf wordt dan scana.pdf
            //2) Kopiëeren bestand
            //3) FTP of SFTP aanbieden
            //4) bij FTP verwijderen gekopieerde bestand

            string AanpassenNaam = Path.Combine(Path.GetDirectoryName(FileNameLocal), Path.GetFileName(FileNameLocal).Replace(".", "a."));
            // An earlier copy is deleted first because File.Copy without overwrite throws when the
            // target exists. Every dot in the file name gets an "a"; the folder stays the same.
            if (new System.IO.FileInfo(AanpassenNaam).Exists)
            {
                System.IO.File.Delete(AanpassenNaam);
            }
            System.IO.File.Copy(FileNameLocal, AanpassenNaam);
            if (!UseSFTP)
            {
                // Reset on every FTP upload, replacing any value assigned to the static field.
                InitialDirectory = Program.VestigingString + "//scans//";


                try
                {
                    ZendatixFTP.FTPUpload(FileNameRemote, AanpassenNaam, IPLeaseWeb, InitialDirectory, FTPCyraRaUser, FTPCyraRaPass);

                    // Only reached when FTPUpload returns without throwing; the SFTP path leaves
                    // the copy in place.
                    System.IO.File.Delete(AanpassenNaam);
                }
                catch (Exception)
                {
                    System.IO.File.Delete(AanpassenNaam);
                    return false;
                }
            }
            else
            {
                // Remote path example: "/img_cyrara/" + "<vestiging>" + "/scans/" + "scan.pdf"
                // gives "/img_cyrara/<vestiging>/scans/scan.pdf".
                ZendatixSFTP2019.sFTPUpload(AanpassenNaam, BaseDirectory + Program.VestigingString + "/scans/" + FileNameRemote);
            }

            return true;
        }

        public bool FileDownload()
        {
            ZendatixMessageBoxNew.Show("Zendatix Consultancy FileDownload");
            return true;
        }
    }
}
