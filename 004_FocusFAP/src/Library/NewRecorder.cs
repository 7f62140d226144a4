using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A new-record panel shown in its own window: the code it created, its window size and owner.</summary>
    public interface NewRecorder
    {
        string AccountCode { get; }
        Size DefaultWindowSize { get; }
        Form OwnerWindow { get; }
    }
}
