using System.Collections.Generic;
using System.Windows.Forms;

namespace WrapperLibrary2008
{
    /// <summary>Keeps controls that were taken off screen so the next request reuses one instead of building anew.</summary>
    public class ControlSpooler<T> where T : Control, new()
    {
        private readonly Stack<T> _spool = new Stack<T>();

        /// <summary>A spooled control (disposed ones skipped) or a new one.</summary>
        public T GetInstance()
        {
            while (_spool.Count > 0)
            {
                T control = _spool.Pop();
                if (!control.IsDisposed)
                {
                    return control;
                }
            }
            return new T();
        }

        /// <summary>Keeps a control for reuse.</summary>
        public void AddInstance(T control)
        {
            if (control != null && !control.IsDisposed && !_spool.Contains(control))
            {
                _spool.Push(control);
            }
        }
    }
}
