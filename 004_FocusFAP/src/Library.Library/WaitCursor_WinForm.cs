using System.Windows.Forms;

namespace Library.Library
{
    /// <summary>The wait cursor (<see cref="global::Library.WaitCursor_WinForm"/>) under the name some screens use.</summary>
    public class WaitCursor_WinForm : global::Library.WaitCursor_WinForm
    {
        public WaitCursor_WinForm(Control owner) : base(owner) { }
    }
}
