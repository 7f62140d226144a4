// Stand-in for WPF's PresentationCore under Mono: the input types (keys, drag and drop) that WinForms screens' handlers
// of a hosted WPF list take, with the members those handlers and the list use. Not compiled against; see the project.
using System.Windows.Input;

namespace System.Windows
{
    /// <summary>What a drag-and-drop does with the data.</summary>
    [Flags]
    public enum DragDropEffects
    {
        None = 0,
        Copy = 1,
        Move = 2,
        Link = 4,
        Scroll = -2147483648,
        All = -2147483645
    }

    /// <summary>The data being dragged, by format.</summary>
    public interface IDataObject
    {
        object GetData(string format);
        object GetData(Type format);
        object GetData(string format, bool autoConvert);
        bool GetDataPresent(string format);
        bool GetDataPresent(Type format);
        bool GetDataPresent(string format, bool autoConvert);
        string[] GetFormats();
        string[] GetFormats(bool autoConvert);
        void SetData(object data);
        void SetData(string format, object data);
        void SetData(Type format, object data);
        void SetData(string format, object data, bool autoConvert);
    }

    /// <summary>A drag over, or a drop on, an element: the data and the effect the target allows.</summary>
    public sealed class DragEventArgs : EventArgs
    {
        internal DragEventArgs(IDataObject data, DragDropEffects allowedEffects)
        {
            Data = data;
            AllowedEffects = allowedEffects;
            Effects = allowedEffects;
        }

        public IDataObject Data { get; private set; }

        public DragDropEffects AllowedEffects { get; private set; }

        public DragDropEffects Effects { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void DragEventHandler(object sender, DragEventArgs e);

    /// <summary>Where input comes from (a window); nothing of it is read here.</summary>
    public abstract class PresentationSource
    {
    }
}

namespace System.Windows.Input
{
    /// <summary>The keyboard a key event comes from; nothing of it is read here.</summary>
    public abstract class KeyboardDevice
    {
    }

    /// <summary>A key pressed or released: which key.</summary>
    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(KeyboardDevice keyboard, PresentationSource inputSource, int timestamp, Key key)
        {
            KeyboardDevice = keyboard;
            InputSource = inputSource;
            Timestamp = timestamp;
            Key = key;
        }

        public KeyboardDevice KeyboardDevice { get; private set; }

        public PresentationSource InputSource { get; private set; }

        public int Timestamp { get; private set; }

        public Key Key { get; private set; }

        public bool Handled { get; set; }
    }
}
