/*
 * Sets the wait cursor when created and puts the cursors back on Dispose, so a using block shows
 * it for the length of slow work.
 */
using System;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Shows the wait cursor over a form (or the whole application) until disposed: <c>using (new WaitCursor_WinForm(form)) { ... }</c>.</summary>
    public class WaitCursor_WinForm : IDisposable
    {
        private readonly Control _owner;
        private readonly Cursor _previous;
        private readonly bool _previousWait;

        public WaitCursor_WinForm(Control owner)
        {
            _owner = owner;
            _previous = Cursor.Current;
            if (_owner != null && !_owner.IsDisposed)
            {
                _previousWait = _owner.UseWaitCursor;
                _owner.UseWaitCursor = true;
                _owner.Cursor = Cursors.WaitCursor;
            }
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (_owner != null && !_owner.IsDisposed)
            {
                _owner.UseWaitCursor = _previousWait;
                // The owner's Cursor goes back to Default, not to what it was before. A null or
                // disposed owner leaves only Cursor.Current to restore.
                _owner.Cursor = Cursors.Default;
            }
            Cursor.Current = _previous ?? Cursors.Default;
        }
    }
}
