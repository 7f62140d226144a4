namespace FocusELDALORInterfaces
{
    /// <summary>The FocusFAPInterfaces.FileSelectorType values under this namespace's name.</summary>
    public static class FileSelectorType
    {
        public const FocusFAPInterfaces.FileSelectorType None = FocusFAPInterfaces.FileSelectorType.None;
        public const FocusFAPInterfaces.FileSelectorType OpenFile = FocusFAPInterfaces.FileSelectorType.OpenFile;
        public const FocusFAPInterfaces.FileSelectorType Folder = FocusFAPInterfaces.FileSelectorType.Folder;
        public const FocusFAPInterfaces.FileSelectorType SaveFile = FocusFAPInterfaces.FileSelectorType.SaveFile;
        public const FocusFAPInterfaces.FileSelectorType FileAndFolder = FocusFAPInterfaces.FileSelectorType.FileAndFolder;
        public const FocusFAPInterfaces.FileSelectorType MultipleFiles = FocusFAPInterfaces.FileSelectorType.MultipleFiles;
        public const FocusFAPInterfaces.FileSelectorType All = FocusFAPInterfaces.FileSelectorType.All;
        public const FocusFAPInterfaces.FileSelectorType Any = FocusFAPInterfaces.FileSelectorType.Any;
        public const FocusFAPInterfaces.FileSelectorType AnyType = FocusFAPInterfaces.FileSelectorType.AnyType;
        public const FocusFAPInterfaces.FileSelectorType COMMON = FocusFAPInterfaces.FileSelectorType.COMMON;
        public const FocusFAPInterfaces.FileSelectorType FileSelector_None = FocusFAPInterfaces.FileSelectorType.FileSelector_None;
        public const FocusFAPInterfaces.FileSelectorType General = FocusFAPInterfaces.FileSelectorType.General;
        public const FocusFAPInterfaces.FileSelectorType Local = FocusFAPInterfaces.FileSelectorType.Local;
        public const FocusFAPInterfaces.FileSelectorType NA = FocusFAPInterfaces.FileSelectorType.NA;
        public const FocusFAPInterfaces.FileSelectorType NONE = FocusFAPInterfaces.FileSelectorType.NONE;
        public const FocusFAPInterfaces.FileSelectorType Normal = FocusFAPInterfaces.FileSelectorType.Normal;
        public const FocusFAPInterfaces.FileSelectorType NotStated = FocusFAPInterfaces.FileSelectorType.NotStated;
        public const FocusFAPInterfaces.FileSelectorType Separate = FocusFAPInterfaces.FileSelectorType.Separate;
        public const FocusFAPInterfaces.FileSelectorType Unknown = FocusFAPInterfaces.FileSelectorType.Unknown;
        public const FocusFAPInterfaces.FileSelectorType Windows = FocusFAPInterfaces.FileSelectorType.Windows;
        public const FocusFAPInterfaces.FileSelectorType none = FocusFAPInterfaces.FileSelectorType.none;
        public const FocusFAPInterfaces.FileSelectorType ANY_FILE = FocusFAPInterfaces.FileSelectorType.ANY_FILE;
        public const FocusFAPInterfaces.FileSelectorType AllFileTypes = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        public const FocusFAPInterfaces.FileSelectorType FILE = FocusFAPInterfaces.FileSelectorType.FILE;
        public const FocusFAPInterfaces.FileSelectorType FILE_SELECTION = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
        public const FocusFAPInterfaces.FileSelectorType File = FocusFAPInterfaces.FileSelectorType.File;
        public const FocusFAPInterfaces.FileSelectorType FileBrowse = FocusFAPInterfaces.FileSelectorType.FileBrowse;
        public const FocusFAPInterfaces.FileSelectorType FileDialog = FocusFAPInterfaces.FileSelectorType.FileDialog;
        public const FocusFAPInterfaces.FileSelectorType FileOpen = FocusFAPInterfaces.FileSelectorType.FileOpen;
        public const FocusFAPInterfaces.FileSelectorType FileSelector = FocusFAPInterfaces.FileSelectorType.FileSelector;
        public const FocusFAPInterfaces.FileSelectorType FileWithDialogs = FocusFAPInterfaces.FileSelectorType.FileWithDialogs;
        public const FocusFAPInterfaces.FileSelectorType File_Input = FocusFAPInterfaces.FileSelectorType.File_Input;
        public const FocusFAPInterfaces.FileSelectorType File_Open = FocusFAPInterfaces.FileSelectorType.File_Open;
        public const FocusFAPInterfaces.FileSelectorType LoadFile = FocusFAPInterfaces.FileSelectorType.LoadFile;
        public const FocusFAPInterfaces.FileSelectorType NormalFileSelector = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
        public const FocusFAPInterfaces.FileSelectorType OPEN = FocusFAPInterfaces.FileSelectorType.OPEN;
        public const FocusFAPInterfaces.FileSelectorType OPENFILE = FocusFAPInterfaces.FileSelectorType.OPENFILE;
        public const FocusFAPInterfaces.FileSelectorType OPEN_FILE = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
        public const FocusFAPInterfaces.FileSelectorType Open = FocusFAPInterfaces.FileSelectorType.Open;
        public const FocusFAPInterfaces.FileSelectorType OpenFileDialog = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
        public const FocusFAPInterfaces.FileSelectorType ReadFile = FocusFAPInterfaces.FileSelectorType.ReadFile;
        public const FocusFAPInterfaces.FileSelectorType SELECT_FILE = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
        public const FocusFAPInterfaces.FileSelectorType Selector_File = FocusFAPInterfaces.FileSelectorType.Selector_File;
        public const FocusFAPInterfaces.FileSelectorType SingleFile = FocusFAPInterfaces.FileSelectorType.SingleFile;
        public const FocusFAPInterfaces.FileSelectorType StandardOpen = FocusFAPInterfaces.FileSelectorType.StandardOpen;
        public const FocusFAPInterfaces.FileSelectorType DIRECTORY = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
        public const FocusFAPInterfaces.FileSelectorType Directory = FocusFAPInterfaces.FileSelectorType.Directory;
        public const FocusFAPInterfaces.FileSelectorType FOLDER = FocusFAPInterfaces.FileSelectorType.FOLDER;
        public const FocusFAPInterfaces.FileSelectorType FolderSelect = FocusFAPInterfaces.FileSelectorType.FolderSelect;
        public const FocusFAPInterfaces.FileSelectorType FolderSelection = FocusFAPInterfaces.FileSelectorType.FolderSelection;
        public const FocusFAPInterfaces.FileSelectorType Folders = FocusFAPInterfaces.FileSelectorType.Folders;
        public const FocusFAPInterfaces.FileSelectorType None_GetFolders = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
        public const FocusFAPInterfaces.FileSelectorType NEW = FocusFAPInterfaces.FileSelectorType.NEW;
        public const FocusFAPInterfaces.FileSelectorType Save = FocusFAPInterfaces.FileSelectorType.Save;
        public const FocusFAPInterfaces.FileSelectorType SaveDialog = FocusFAPInterfaces.FileSelectorType.SaveDialog;
        public const FocusFAPInterfaces.FileSelectorType ANYALL = FocusFAPInterfaces.FileSelectorType.ANYALL;
        public const FocusFAPInterfaces.FileSelectorType Both = FocusFAPInterfaces.FileSelectorType.Both;
        public const FocusFAPInterfaces.FileSelectorType Files = FocusFAPInterfaces.FileSelectorType.Files;
        public const FocusFAPInterfaces.FileSelectorType OpenMultipleAllTypes = FocusFAPInterfaces.FileSelectorType.OpenMultipleAllTypes;
    }
}
