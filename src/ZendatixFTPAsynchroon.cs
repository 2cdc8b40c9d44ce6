using System;
using WinSCP;

namespace RenteNix
{
    /// <summary>
    /// Uploads one file over SFTP with WinSCP, using the session options from ZendatixSFTP2019.
    /// </summary>
    public class ZendatixFTPAsynchroon
    {
        public bool UploadSFTP(string FilenameLocal, string FileNameRemote)
        {

            try
            {
                using (Session session = new Session())
                {
                    // Connect
                    session.Open(ZendatixSFTP2019.WinSPSessionOptions());

                    // Upload files

                    TransferOptions transferOptions = new TransferOptions();
                    // Binary mode sends the file bytes unchanged, with no line-ending conversion.
                    transferOptions.TransferMode = TransferMode.Binary;

                    TransferOperationResult transferResult;
                    // false means the local file is not removed after the upload.
                    transferResult = session.PutFiles(FilenameLocal, FileNameRemote, false, transferOptions);

                    // Throw on any error
                    transferResult.Check();

                }
            }
            catch (Exception e)
            {
                // Any failure, including one raised by Check, shows a message and returns false.
                System.Windows.Forms.MessageBox.Show("Fail" + "\r\n" + e.Message);
                return false;
            }

            return true;

        }
    }
}
