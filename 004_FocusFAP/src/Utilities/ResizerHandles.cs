/*
 * Puts eight small white panels on the frame's host control, numbered clockwise from the top-left
 * corner through their Tag, so the user can drag them to reshape the frame. A press records the
 * grab point. Each move shifts the frame's edges under that handle and realigns all eight. The
 * left-button release raises AfterResizing with the final area. VisibleHandles shows or hides the
 * handles, and Closed removes and disposes them for good.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Eight small handles on the corners and sides of a frame (a HollowRectangle) drawn over a control: dragging one
    /// resizes the frame and raises AfterResizing with the frame's new area.
    /// </summary>
    public class ResizerHandles
    {
        /// <summary>
        /// Handles are HANDLE pixels square; setupHandles shifts each by HANDLE / 2 = 3, so a
        /// 7-pixel handle sits centred on its corner or side point.
        /// </summary>
        private const int HANDLE = 7;
        private readonly Library.HollowRectangle _frame;
        private readonly List<Control> _handles = new List<Control>();
        private bool _visible;
        private bool _closed;
        /// <summary>
        /// The grab point inside the handle. It isn't updated while dragging because setupHandles
        /// moves the handle along with the edge, so the pointer comes back to the same spot and
        /// each move's offset is the movement since the last one.
        /// </summary>
        private Point _dragStart;

        public ResizerHandles(Library.HollowRectangle size)
        {
            _frame = size;
            for (int i = 0; i < 8; i++)
            {
                // Tag holds the index 0 to 7 that Handle_MouseMove reads to know which edges to
                // move; handles start hidden until VisibleHandles is set.
                Panel handle = new Panel { Size = new Size(HANDLE, HANDLE), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Visible = false, Tag = i };
                // Cursors follow the index: 0 and 4 are the top-left and bottom-right corners, 2
                // and 6 the other two corners, 1 and 5 the top and bottom sides, and 3 and 7 the
                // right and left sides.
                handle.Cursor = i == 0 || i == 4 ? Cursors.SizeNWSE : i == 2 || i == 6 ? Cursors.SizeNESW : i == 1 || i == 5 ? Cursors.SizeNS : Cursors.SizeWE;
                handle.MouseDown += (s, e) => { _dragStart = e.Location; };
                handle.MouseMove += Handle_MouseMove;
                // AfterResizing is raised once per drag, on release, not on every move.
                handle.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) RaiseAfterResizing(); };
                _handles.Add(handle);
                // The handles are added to the frame's Host so they share the coordinate space of
                // the frame's Bounds; BringToFront keeps them above the host's other children.
                _frame.Host.Controls.Add(handle);
                handle.BringToFront();
            }
            setupHandles();
        }

        public event EventHandler<ResizeHandleEvent> AfterResizing;

        public bool VisibleHandles
        {
            get { return _visible; }
            set
            {
                _visible = value;
                // A handle is shown only when requested and not closed. After Closed the list is
                // empty, so setting this only records the flag.
                foreach (Control handle in _handles) { handle.Visible = value && !_closed; }
            }
        }

        /// <summary>Set true to take the handles (and their frame) off the control for good.</summary>
        public bool Closed
        {
            get { return _closed; }
            set
            {
                _closed = value;
                // Clearing Closed only resets the flag; handles already disposed are not rebuilt.
                if (!value) { return; }
                _frame.Visible = false;
                foreach (Control handle in _handles)
                {
                    if (handle.Parent != null) { handle.Parent.Controls.Remove(handle); }
                    handle.Dispose();
                }
                // Emptying the list makes setupHandles and VisibleHandles do nothing from then on.
                _handles.Clear();
            }
        }

        /// <summary>Puts the handles back on the frame's corners and sides (after the frame was moved or resized).</summary>
        public void setupHandles()
        {
            Rectangle r = _frame.Bounds;
            // The points run clockwise from top-left in the same order as the handle indices and
            // their cursors.
            Point[] at =
            {
                new Point(r.Left, r.Top), new Point(r.Left + r.Width / 2, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Top + r.Height / 2),
                new Point(r.Right, r.Bottom), new Point(r.Left + r.Width / 2, r.Bottom), new Point(r.Left, r.Bottom), new Point(r.Left, r.Top + r.Height / 2)
            };
            for (int i = 0; i < _handles.Count; i++)
            {
                _handles[i].Location = new Point(at[i].X - HANDLE / 2, at[i].Y - HANDLE / 2);
                _handles[i].BringToFront();
            }
        }

        /// <summary>Moves the frame's edges that the dragged handle stands on.</summary>
        private void Handle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }
            int i = (int)((Control)sender).Tag;
            // e is in the handle's own coordinates, so dx and dy are how far the pointer has moved
            // from the grab point.
            int dx = e.X - _dragStart.X, dy = e.Y - _dragStart.Y;
            Rectangle r = _frame.Bounds;
            int left = r.Left, top = r.Top, right = r.Right, bottom = r.Bottom;
            // Each edge moves only for the handles that sit on it, and is clamped so the frame
            // stays at least one pixel wide and high. Example: dragging handle 0 by dx 60 on a
            // frame running from left 10 to right 50 gives left = min(70, 49) = 49.
            if (i == 0 || i == 6 || i == 7) { left = Math.Min(left + dx, right - 1); }
            if (i == 2 || i == 3 || i == 4) { right = Math.Max(right + dx, left + 1); }
            if (i == 0 || i == 1 || i == 2) { top = Math.Min(top + dy, bottom - 1); }
            if (i == 4 || i == 5 || i == 6) { bottom = Math.Max(bottom + dy, top + 1); }
            _frame.Bounds = Rectangle.FromLTRB(left, top, right, bottom);
            // Realigning every handle keeps the side handles at the new midpoints and puts the
            // dragged handle back under the pointer.
            setupHandles();
        }

        private void RaiseAfterResizing()
        {
            // Area is the frame's bounds at release time, in the host's coordinates.
            if (AfterResizing != null) { AfterResizing(this, new ResizeHandleEvent { Area = _frame.Bounds }); }
        }
    }
}
