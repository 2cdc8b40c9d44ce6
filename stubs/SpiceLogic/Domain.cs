// Stand-in for the option types of SpiceLogic WinForms HTML Editor
// (SpiceLogic.HtmlEditorControl.Domain.*), as the designers of FrmZendatixHelp2018/2019 set them.
// They hold the values set; the stand-in editor uses none of them.
using System.Drawing;

namespace SpiceLogic.HtmlEditorControl.Domain.DesignTime
{
    /// <summary>Where the spell checker's dictionary files lie.</summary>
    public class DictionaryFileInfo
    {
        public string AffixFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public bool EnableUserDictionary { get; set; }
        public string UserDictionaryFilePath { get; set; }
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    /// <summary>FTP server that images of a document are put on.</summary>
    public class FTPSettings
    {
        public enum ConnectionModes { Active, Passive }

        public ConnectionModes ConnectionMode { get; set; }
        public string Host { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string RemoteFolderPath { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
        public int Timeout { get; set; }
    }

    /// <summary>Editing options of the editor.</summary>
    public class UserOption
    {
        public enum ImageStorage { Embedded, LocalFile, RemoteFtp }

        public bool ContinueSameStyleAfterEnterKey { get; set; }
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public FTPSettings FTPSettingsForRemoteResources { get; set; } = new FTPSettings();
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public ImageStorage PasteImageFromClipboardBehavior { get; set; }
    }

    /// <summary>Spell check options of the editor.</summary>
    public class SpellCheckOption
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo DictionaryFile { get; set; }
        public string NHunspellDllFolderPath { get; set; }
        public string WaitAlertMessage { get; set; }
    }
}
