namespace RenteNix {
  public static class clFileExtern {
    /// <summary>
    /// Nested, so implementers name it as clFileExtern.FileExternInterface.
    /// </summary>
    public interface FileExternInterface {
      void FileOpen() ;
    }
  }
}
