namespace MelroNexInterfaces
{
    /// <summary>The FocusFAPInterfaces.FileSelectorType values under this namespace's name (converts to and from that enum).</summary>
    public struct FileSelectorType
    {
        private readonly FocusFAPInterfaces.FileSelectorType _value;

        private FileSelectorType(FocusFAPInterfaces.FileSelectorType value)
        {
            _value = value;
        }

        public static implicit operator FocusFAPInterfaces.FileSelectorType(FileSelectorType value)
        {
            return value._value;
        }

        public static implicit operator FileSelectorType(FocusFAPInterfaces.FileSelectorType value)
        {
            return new FileSelectorType(value);
        }

        public override string ToString()
        {
            return _value.ToString();
        }

        public static readonly FileSelectorType None = FocusFAPInterfaces.FileSelectorType.None;
        public static readonly FileSelectorType OpenFile = FocusFAPInterfaces.FileSelectorType.OpenFile;
        public static readonly FileSelectorType Folder = FocusFAPInterfaces.FileSelectorType.Folder;
        public static readonly FileSelectorType SaveFile = FocusFAPInterfaces.FileSelectorType.SaveFile;
        public static readonly FileSelectorType FileAndFolder = FocusFAPInterfaces.FileSelectorType.FileAndFolder;
        public static readonly FileSelectorType MultipleFiles = FocusFAPInterfaces.FileSelectorType.MultipleFiles;
        public static readonly FileSelectorType All = FocusFAPInterfaces.FileSelectorType.All;
        public static readonly FileSelectorType Any = FocusFAPInterfaces.FileSelectorType.Any;
        public static readonly FileSelectorType AnyType = FocusFAPInterfaces.FileSelectorType.AnyType;
        public static readonly FileSelectorType COMMON = FocusFAPInterfaces.FileSelectorType.COMMON;
        public static readonly FileSelectorType FileSelector_None = FocusFAPInterfaces.FileSelectorType.FileSelector_None;
        public static readonly FileSelectorType General = FocusFAPInterfaces.FileSelectorType.General;
        public static readonly FileSelectorType Local = FocusFAPInterfaces.FileSelectorType.Local;
        public static readonly FileSelectorType NA = FocusFAPInterfaces.FileSelectorType.NA;
        public static readonly FileSelectorType NONE = FocusFAPInterfaces.FileSelectorType.NONE;
        public static readonly FileSelectorType Normal = FocusFAPInterfaces.FileSelectorType.Normal;
        public static readonly FileSelectorType NotStated = FocusFAPInterfaces.FileSelectorType.NotStated;
        public static readonly FileSelectorType Separate = FocusFAPInterfaces.FileSelectorType.Separate;
        public static readonly FileSelectorType Unknown = FocusFAPInterfaces.FileSelectorType.Unknown;
        public static readonly FileSelectorType Windows = FocusFAPInterfaces.FileSelectorType.Windows;
        public static readonly FileSelectorType none = FocusFAPInterfaces.FileSelectorType.none;
        public static readonly FileSelectorType ANY_FILE = FocusFAPInterfaces.FileSelectorType.ANY_FILE;
        public static readonly FileSelectorType AllFileTypes = FocusFAPInterfaces.FileSelectorType.AllFileTypes;
        public static readonly FileSelectorType FILE = FocusFAPInterfaces.FileSelectorType.FILE;
        public static readonly FileSelectorType FILE_SELECTION = FocusFAPInterfaces.FileSelectorType.FILE_SELECTION;
        public static readonly FileSelectorType File = FocusFAPInterfaces.FileSelectorType.File;
        public static readonly FileSelectorType FileBrowse = FocusFAPInterfaces.FileSelectorType.FileBrowse;
        public static readonly FileSelectorType FileDialog = FocusFAPInterfaces.FileSelectorType.FileDialog;
        public static readonly FileSelectorType FileOpen = FocusFAPInterfaces.FileSelectorType.FileOpen;
        public static readonly FileSelectorType FileSelector = FocusFAPInterfaces.FileSelectorType.FileSelector;
        public static readonly FileSelectorType FileWithDialogs = FocusFAPInterfaces.FileSelectorType.FileWithDialogs;
        public static readonly FileSelectorType File_Input = FocusFAPInterfaces.FileSelectorType.File_Input;
        public static readonly FileSelectorType File_Open = FocusFAPInterfaces.FileSelectorType.File_Open;
        public static readonly FileSelectorType LoadFile = FocusFAPInterfaces.FileSelectorType.LoadFile;
        public static readonly FileSelectorType NormalFileSelector = FocusFAPInterfaces.FileSelectorType.NormalFileSelector;
        public static readonly FileSelectorType OPEN = FocusFAPInterfaces.FileSelectorType.OPEN;
        public static readonly FileSelectorType OPENFILE = FocusFAPInterfaces.FileSelectorType.OPENFILE;
        public static readonly FileSelectorType OPEN_FILE = FocusFAPInterfaces.FileSelectorType.OPEN_FILE;
        public static readonly FileSelectorType Open = FocusFAPInterfaces.FileSelectorType.Open;
        public static readonly FileSelectorType OpenFileDialog = FocusFAPInterfaces.FileSelectorType.OpenFileDialog;
        public static readonly FileSelectorType ReadFile = FocusFAPInterfaces.FileSelectorType.ReadFile;
        public static readonly FileSelectorType SELECT_FILE = FocusFAPInterfaces.FileSelectorType.SELECT_FILE;
        public static readonly FileSelectorType Selector_File = FocusFAPInterfaces.FileSelectorType.Selector_File;
        public static readonly FileSelectorType SingleFile = FocusFAPInterfaces.FileSelectorType.SingleFile;
        public static readonly FileSelectorType StandardOpen = FocusFAPInterfaces.FileSelectorType.StandardOpen;
        public static readonly FileSelectorType DIRECTORY = FocusFAPInterfaces.FileSelectorType.DIRECTORY;
        public static readonly FileSelectorType Directory = FocusFAPInterfaces.FileSelectorType.Directory;
        public static readonly FileSelectorType FOLDER = FocusFAPInterfaces.FileSelectorType.FOLDER;
        public static readonly FileSelectorType FolderSelect = FocusFAPInterfaces.FileSelectorType.FolderSelect;
        public static readonly FileSelectorType FolderSelection = FocusFAPInterfaces.FileSelectorType.FolderSelection;
        public static readonly FileSelectorType Folders = FocusFAPInterfaces.FileSelectorType.Folders;
        public static readonly FileSelectorType None_GetFolders = FocusFAPInterfaces.FileSelectorType.None_GetFolders;
        public static readonly FileSelectorType NEW = FocusFAPInterfaces.FileSelectorType.NEW;
        public static readonly FileSelectorType Save = FocusFAPInterfaces.FileSelectorType.Save;
        public static readonly FileSelectorType SaveDialog = FocusFAPInterfaces.FileSelectorType.SaveDialog;
        public static readonly FileSelectorType ANYALL = FocusFAPInterfaces.FileSelectorType.ANYALL;
        public static readonly FileSelectorType Both = FocusFAPInterfaces.FileSelectorType.Both;
        public static readonly FileSelectorType Files = FocusFAPInterfaces.FileSelectorType.Files;
        public static readonly FileSelectorType OpenMultipleAllTypes = FocusFAPInterfaces.FileSelectorType.OpenMultipleAllTypes;
    }
}
