namespace RenteNix {
  public delegate void DownloadProgressHandler(object sender, DownloadEventArgs e);
  /// <summary>
  /// Both parameters are strings, so swapping local and remote still compiles.
  /// </summary>
  public delegate bool UploadAsync(string FilenameLocal, string FileNameRemote);


}
