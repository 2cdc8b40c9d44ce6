// Stand-in for the WinSCP .NET assembly (WinSCPnet: Session, SessionOptions, TransferOptions,
// TransferMode, Protocol, TransferOperationResult), as ZendatixSFTP2019.cs and
// ZendatixFTPAsynchroon.cs use it. It hands the work on to SSH.NET's SftpClient: the session
// connects with the user name and password, accepts the server only when its host key matches
// SshHostKeyFingerprint, and moves files up, down and around on the server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace WinSCP
{
    public enum Protocol
    {
        Sftp
    }

    public enum TransferMode
    {
        /// <summary>The file's bytes unchanged.</summary>
        Binary
    }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; } = Protocol.Sftp;
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// The server's host key fingerprint as WinSCP writes it, e.g. "ssh-ed25519 255 &lt;SHA-256 in base64&gt;"
        /// or "ssh-rsa 2048 xx:xx:...:xx" (MD5); several may be given separated by ';'.
        /// </summary>
        public string SshHostKeyFingerprint { get; set; }
    }

    public class TransferOptions
    {
        public TransferMode TransferMode { get; set; } = TransferMode.Binary;
    }

    /// <summary>The outcome of PutFiles/GetFiles: Check throws the first failure.</summary>
    public class TransferOperationResult
    {
        internal List<Exception> Failures { get; } = new List<Exception>();
        public void Check()
        {
            if (Failures.Count > 0)
            {
                throw new InvalidOperationException(Failures[0].Message, Failures[0]);
            }
        }
    }

    public sealed class Session : IDisposable
    {
        private SftpClient client;

        public bool Opened => client != null && client.IsConnected;

        public void Open(SessionOptions sessionOptions)
        {
            if (Opened)
            {
                throw new InvalidOperationException("Session is already opened");
            }
            if (string.IsNullOrEmpty(sessionOptions.SshHostKeyFingerprint))
            {
                throw new ArgumentException("SessionOptions.SshHostKeyFingerprint is not set");
            }
            int poort = sessionOptions.PortNumber == 0 ? 22 : sessionOptions.PortNumber;
            var nieuw = new SftpClient(sessionOptions.HostName, poort, sessionOptions.UserName, sessionOptions.Password);
            nieuw.HostKeyReceived += (s, e) => e.CanTrust = FingerprintKlopt(sessionOptions.SshHostKeyFingerprint, e);
            try
            {
                nieuw.Connect();
            }
            catch (Exception ex)
            {
                nieuw.Dispose();
                throw new InvalidOperationException("Connection to " + sessionOptions.HostName + ":" + poort + " failed: " + ex.Message, ex);
            }
            client = nieuw;
        }

        /// <summary>True when one of the ';'-separated fingerprints names the key the server showed.</summary>
        private static bool FingerprintKlopt(string verwacht, HostKeyEventArgs e)
        {
            foreach (string deel in verwacht.Split(';'))
            {
                string[] woorden = deel.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (woorden.Length == 0)
                {
                    continue;
                }
                if (woorden.Length > 1 && woorden[0] != e.HostKeyName)
                {
                    continue;
                }
                string afdruk = woorden[woorden.Length - 1];
                if (Regex.IsMatch(afdruk, "^([0-9a-fA-F]{2}:){15}[0-9a-fA-F]{2}$"))
                {
                    if (string.Equals(afdruk, e.FingerPrintMD5, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                else if (afdruk.TrimEnd('=') == e.FingerPrintSHA256.TrimEnd('='))
                {
                    return true;
                }
            }
            return false;
        }

        private SftpClient Client
        {
            get
            {
                if (!Opened)
                {
                    throw new InvalidOperationException("Session is not opened");
                }
                return client;
            }
        }

        public void Close()
        {
            if (client != null)
            {
                if (client.IsConnected)
                {
                    client.Disconnect();
                }
                client.Dispose();
                client = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        private static bool HeeftJokers(string pad)
        {
            return pad.IndexOf('*') >= 0 || pad.IndexOf('?') >= 0;
        }

        private static Regex JokerPatroon(string masker)
        {
            return new Regex("^" + Regex.Escape(masker).Replace(@"\*", ".*").Replace(@"\?", ".") + "$");
        }

        /// <summary>
        /// Uploads the local file (or the files matching a mask with * and ?) to the remote path; a
        /// remote path ending in '/' is a directory and keeps the local file names. remove deletes
        /// each local file once it is up.
        /// </summary>
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            SftpClient sftp = Client;
            var resultaat = new TransferOperationResult();
            IEnumerable<string> bestanden;
            if (HeeftJokers(Path.GetFileName(localPath)))
            {
                string map = Path.GetDirectoryName(localPath);
                bestanden = Directory.GetFiles(string.IsNullOrEmpty(map) ? "." : map, Path.GetFileName(localPath));
            }
            else
            {
                bestanden = new[] { localPath };
            }
            foreach (string bestand in bestanden)
            {
                string doel = remotePath.EndsWith("/") ? remotePath + Path.GetFileName(bestand) : remotePath;
                try
                {
                    using (FileStream stream = File.OpenRead(bestand))
                    {
                        sftp.UploadFile(stream, doel, true);
                    }
                    if (remove)
                    {
                        File.Delete(bestand);
                    }
                }
                catch (Exception ex)
                {
                    resultaat.Failures.Add(new InvalidOperationException("Error transferring file '" + bestand + "' to '" + doel + "': " + ex.Message, ex));
                }
            }
            return resultaat;
        }

        /// <summary>
        /// Downloads the remote file (or the files of its directory matching a mask with * and ?)
        /// to the local path; a local path ending in a directory separator keeps the remote names.
        /// remove deletes each remote file once it is down.
        /// </summary>
        public TransferOperationResult GetFiles(string remotePath, string localPath, bool remove = false, TransferOptions options = null)
        {
            SftpClient sftp = Client;
            var resultaat = new TransferOperationResult();
            IEnumerable<string> bestanden;
            int slash = remotePath.LastIndexOf('/');
            string naam = remotePath.Substring(slash + 1);
            if (HeeftJokers(naam))
            {
                string map = slash < 0 ? "." : (slash == 0 ? "/" : remotePath.Substring(0, slash));
                Regex patroon = JokerPatroon(naam);
                bestanden = sftp.ListDirectory(map).Where(f => f.IsRegularFile && patroon.IsMatch(f.Name)).Select(f => f.FullName).ToList();
            }
            else
            {
                bestanden = new[] { remotePath };
            }
            foreach (string bestand in bestanden)
            {
                bool naarMap = localPath.EndsWith("\\") || localPath.EndsWith("/") || Directory.Exists(localPath);
                string doel = naarMap ? Path.Combine(localPath, bestand.Substring(bestand.LastIndexOf('/') + 1)) : localPath;
                try
                {
                    using (FileStream stream = File.Create(doel))
                    {
                        sftp.DownloadFile(bestand, stream);
                    }
                    if (remove)
                    {
                        sftp.DeleteFile(bestand);
                    }
                }
                catch (Exception ex)
                {
                    // No half or empty local file is left behind.
                    if (File.Exists(doel))
                    {
                        File.Delete(doel);
                    }
                    resultaat.Failures.Add(new InvalidOperationException("Error transferring file '" + bestand + "' to '" + doel + "': " + ex.Message, ex));
                }
            }
            return resultaat;
        }

        public bool FileExists(string path)
        {
            return Client.Exists(path);
        }

        public void CreateDirectory(string path)
        {
            Client.CreateDirectory(path);
        }

        /// <summary>Moves (renames) a remote file; a target ending in '/' is a directory and keeps the name.</summary>
        public void MoveFile(string sourcePath, string targetPath)
        {
            if (targetPath.EndsWith("/"))
            {
                targetPath += sourcePath.Substring(sourcePath.LastIndexOf('/') + 1);
            }
            Client.RenameFile(sourcePath, targetPath);
        }
    }
}
