using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
namespace NortaLor
{
    /// <summary>
    /// This is the manager for run-time registration of the drop events for the form (the parent and its children)
    /// </summary>
    public class DragDropManager
    {
        private Form m_parent;
        private DelegateOpenFiles m_DelegateOpenFiles;
        private IDropFileTarget _dropTarget;

        // Delegate declaration that allows an object from any thread 
        // to call a method on the main thread that opens dropped files.
        private delegate void DelegateOpenFiles(Array droppedFiles);

        /// <summary>
        /// Initialize the Drop target before we proceed to register for Drop events
        /// </summary>
        /// <param name="dropTarget"></param>
        public DragDropManager(IDropFileTarget dropTarget)
        {
            _dropTarget = dropTarget;
            // Checked here so the Parent setter can bind ProcessFiles without testing for null.
            if (_dropTarget == null) { throw new ArgumentNullException("dropTarget"); }
        }

        /// <summary>
        /// Sets the parent form 
        /// </summary>
        public Form Parent
        {
            // Each assignment adds the handlers again, so assigning the same form twice delivers
            // every drop twice. A null value throws at AllowDrop.
            set
            {
                m_parent = value;
                m_DelegateOpenFiles = new DelegateOpenFiles(_dropTarget.ProcessFiles);

                // Enable drag and drop.
                m_parent.AllowDrop = true;
                m_parent.DragEnter += new DragEventHandler(OnDragEnter);
                m_parent.DragDrop += new DragEventHandler(OnDragDrop);
            }
        }


        /// <summary>
        /// Event to handle the scenario where the item drag makes a pass over the form or its children
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. With None, Windows Forms shows the no-drop
            // cursor and does not raise DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Event to handle the Drop event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array files = (Array)e.Data.GetData(DataFormats.FileDrop);

                if (files != null)
                {
                    // ProcessFiles is queued on the form's thread and runs after this handler
                    // returns. Its exceptions are not caught by the try below.
                    IAsyncResult ar = m_parent.BeginInvoke(m_DelegateOpenFiles, files); // asynchronous - UI remains responsive
                    // Brings the form to the front after a drop from another window.
                    m_parent.Activate();
                }
            }
            catch (Exception ex)
            {
                // Errors reading the drop data are reported and not rethrown, so the drag
                // operation still completes.
                CommonRoutines.HandleError(ex);
            }
        }
    }
}
