/*
 * Wraps one shared WinSCP SFTP session for directory checks, renames, uploads and downloads. Each
 * operation opens the static session with the options from WinSPSessionOptions when it is not
 * already open. Each one closes the session again before returning, so every call connects anew.
 * Failures become a false result. A message appears whenever directory creation fails, and for
 * failed transfers and renames only when Program.ZendatixMedewerker is set.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using WinSCP;

namespace RenteNix
{
    static public class ZendatixSFTP2019
    {
        /// <summary>
        /// Shared by all methods, so calls running at the same time would use the same connection.
        /// </summary>
        static private Session session = new Session();

        /// <summary>
        /// Each setting comes from appSettings and falls back to the built-in value only when the
        /// key is missing. The port text is parsed with Convert.ToInt32, so a non-numeric value
        /// throws.
        /// </summary>
        static public SessionOptions WinSPSessionOptions()
        {
            SessionOptions sessionOptions = new SessionOptions
            {
                Protocol = Protocol.Sftp,
                HostName = ConfigurationManager.AppSettings["SFTPHostName"] ?? "203.0.113.10",
                UserName = ConfigurationManager.AppSettings["SFTPUserName"] ?? "SFTP_USER",
                Password = ConfigurationManager.AppSettings["SFTPPassword"] ?? "SFTP_PASSWORD",
                PortNumber = Convert.ToInt32(ConfigurationManager.AppSettings["SFTPPortNumber"] ?? "22"),
                SshHostKeyFingerprint = ConfigurationManager.AppSettings["SFTPSshHostKeyFingerprint"] ?? "SSH_HOST_KEY_FINGERPRINT"
            };
            return sessionOptions;
        }

        /// <summary>
        /// Checks with FileExists, which here is given a directory path. If the directory is
        /// missing, it tries once to create it, closes the session and calls itself with FirstTry
        /// false to confirm. A second miss returns false without trying again, so the recursion is
        /// at most one level deep.
        /// </summary>
        public static bool CheckDirectoryExists(string RemoteDirectoryName, bool FirstTry = true ) 
        {
            if (!session.Opened) { session.Open(WinSPSessionOptions()); }

            if (session.FileExists(RemoteDirectoryName))
            {
                session.Close();
                return true;
            }
            else
            {
                if (FirstTry)
                {
                    try 
                    {
                        session.CreateDirectory(RemoteDirectoryName);
                    }
                    catch (Exception E)
                    {
                        ZendatixMessageBoxNew.Show("Foutmelding aanmaken directory " + RemoteDirectoryName + "\r\n" + E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                        session.Close();
                        return false;
                    }

                    session.Close();
                    return CheckDirectoryExists(RemoteDirectoryName, false);
                }
                else
                {
                    session.Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Moves the remote file to the new path, which renames it at the same time. Any failure
        /// returns false after the session is closed.
        /// </summary>
        public static bool sFTPRename(string PathFileOld, string PathFileNew)
        {
            if (!session.Opened)
            {
                session.Open(WinSPSessionOptions());
            }
            try
            {
                session.MoveFile(PathFileOld, PathFileNew);
            }
            catch (Exception E)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy " + E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                } 
                session.Close();
                return false;
            }
            session.Close();
            return true;
        }

        /// <summary>
        /// Exceptions from Close are swallowed, so this can be called whatever state the session is
        /// in.
        /// </summary>
        public static void sFTPClose()
        {
            try
            {
                session.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// If opening fails, the session object is disposed and replaced by a new one for a second
        /// attempt. An exception from that second Open is not caught here.
        /// </summary>
        public static bool sFTPUpload(String LocalFile, string RemoteFile)
        {
            try
            {
                if (!session.Opened)
                {
                    session.Open(WinSPSessionOptions());
                }
            }
            catch
            {
                session.Dispose();
                session = new Session();
                session.Open(WinSPSessionOptions());
            }

            try
            {
                WinSCP.TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = WinSCP.TransferMode.Binary;
              
                TransferOperationResult transferResult;
                // false keeps the local file after the upload. Check throws when any transfer
                // failed, which leads to the catch below.
                transferResult = session.PutFiles(LocalFile, RemoteFile, false, transferOptions);
                transferResult.Check();

                session.Close();
                return true;
            }
            catch (Exception E)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show(E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                session.Close();
                return false;
            }
        }

        public static bool sFTPDownload(String LocalFile, string RemoteFile)
        {
            // Opening happens outside the try, so a connection failure reaches the caller instead
            // of returning false.
            if (!session.Opened)
            {
                session.Open(WinSPSessionOptions());
            }

            try
            {
                WinSCP.TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = WinSCP.TransferMode.Binary;

                TransferOperationResult transferResult;
                // The argument order is remote then local, and false keeps the remote file.
                transferResult = session.GetFiles(RemoteFile, LocalFile, false, transferOptions);
                transferResult.Check();

                session.Close();
                return true;
            }
            catch (Exception E)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show(E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                session.Close();
                return false;
            }
        }

    }
}
