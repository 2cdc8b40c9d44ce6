/*
 * Bestanden uploaden naar een FTP server (FtpWebRequest).
 */
using System.IO;
using System.Net;

namespace RenteNix
{
    public static class ZendatixFTP
    {
        /// <summary>
        /// Zet het lokale bestand als BestandsNaamRemote in de map Directory op de server. Een fout
        /// (server niet bereikbaar, geen rechten) komt als exceptie bij de aanroeper.
        /// </summary>
        public static void FTPUpload(string BestandsNaamRemote, string BestandsNaamLokaal, string Server, string Directory, string Gebruiker, string Wachtwoord)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + Server + "/" + Directory + BestandsNaamRemote);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(Gebruiker, Wachtwoord);
            byte[] inhoud = File.ReadAllBytes(BestandsNaamLokaal);
            request.ContentLength = inhoud.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(inhoud, 0, inhoud.Length);
            }
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) { }
        }
    }
}
