/*
 * Borderless, always-on-top progress window that can be dragged by its bar and cancelled. The
 * caller pushes progress through SetProgressValue and polls Cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Commons;
using Utilities;
using Database;
using Library;

using System.Windows.Forms.Integration;

namespace NortaLor
{
    public partial class frmProgress : Form
    {

        bool _cancelled;
        Point _mouLocn = new System.Drawing.Point(0, 0);

        public frmProgress()
        {

            InitializeComponent();
            this.progressBarCancelable1.MouseMove += new MouseEventHandler(progressBarCancelable1_MouseMove);
            this.progressBarCancelable1.MouseDown += new MouseEventHandler(progressBarCancelable1_MouseDown);
            this.progressBarCancelable1.ProgressCanceled += new EventHandler(progressBarCancelable1_ProgressCanceled);

        }

        void progressBarCancelable1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moves the form by the distance the cursor has travelled from the press point.
                // For example, pressing at (10,5) and moving to (14,5) adds 4 to Left. Because the
                // bar moves with the form, the offset stays relative to the press point.
                this.FindForm().Left += -1 * (_mouLocn.X - e.X);
                this.FindForm().Top += -1 * (_mouLocn.Y - e.Y);

            }

        }

        void progressBarCancelable1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouLocn = e.Location;
            }
        }

        void progressBarCancelable1_ProgressCanceled(object sender, EventArgs e)
        {
            // Nothing stops here; the flag only records the request until the caller reads
            // Cancelled.
            _cancelled = true;
        }

        /// <summary>
        /// Set by the bar's cancel event; the setter lets the caller reset the flag before reusing
        /// the window.
        /// </summary>
        internal bool Cancelled
        {

            get { return _cancelled; }
            set { _cancelled = value; }

        }

        internal void SetProgressValue(int max, int val, string label)
        {

            // Note the argument order: here the value comes before the maximum.
            this.progressBarCancelable1.SetProgress_FromThread(val, max, label);

        }

        private void progressBarCancelable1_Load(object sender, EventArgs e)
        {

        }
    }
}
