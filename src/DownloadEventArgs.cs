using System;

namespace RenteNix
{
    /// <summary>
    /// Event data of DownloadProgressHandler (DownloadUploadBase.cs); no handler reads a member of it.
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {
    }
}
