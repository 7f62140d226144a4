/*
 * A pick-list control that shows code and title pairs and reports the one the user chooses.
 * LoadTitles fills the list from the first two columns of a data set's first table. Selecting an
 * item enables Ok. Ok, a double-click, or Enter through the form's AcceptButton raises
 * RecordSelected with the code and title, then closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinTabControl;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Library;
using Utilities;


namespace NortaLor
{
    internal sealed partial class SupercededTitles : UserControl
    {
        internal SupercededTitles()
        {
            InitializeComponent();
            // These handlers are wired here in code rather than in the designer setup.
            lvTitles.ItemSelectionChanged += new ItemSelectionChangedEventHandler(lvTitles_ItemSelectionChanged);
            lvTitles.DoubleClick += new EventHandler(lvTitles_DoubleClick);
        }

        private EventHandler<SelectionEvent> RecordSelectedEvent;
        internal event EventHandler<SelectionEvent> RecordSelected
        {
            add { RecordSelectedEvent = (EventHandler<SelectionEvent>)System.Delegate.Combine(RecordSelectedEvent, value); }
            remove { RecordSelectedEvent = (EventHandler<SelectionEvent>)System.Delegate.Remove(RecordSelectedEvent, value); }
        }

        private void lvTitles_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking acts only while an item is selected, because only then is the button
            // enabled.
            if (btnSelect.Enabled)
                btnSelect_Click(btnSelect, EventArgs.Empty);
        }

        private void lvTitles_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            btnSelect.Enabled = e.SelectedItems.Count > 0;
        }

        /// <summary>
        /// The code is the main column's text. It is "" when nothing is selected.
        /// </summary>
        private string SelectedCode
        {
            get
            {
                if (lvTitles.SelectedItems != null)
                    if (lvTitles.SelectedItems.Count > 0)
                        return lvTitles.SelectedItems[0].Text;
                return "";
            }
        }

        /// <summary>
        /// The title is the first sub-item, the Stock Title column.
        /// </summary>
        private string SelectedTitle
        {
            get
            {
                if (lvTitles.SelectedItems != null)
                    if (lvTitles.SelectedItems.Count > 0)
                        return lvTitles.SelectedItems[0].SubItems[0].Text;
                return "";
            }
        }  
        
        #region Title Selection
        /// <summary>
        /// Column 0 becomes the code and column 1 the title. Items are appended to any already
        /// listed. The button is disabled until the user selects an item.
        /// </summary>
        internal void LoadTitles(DataSet titles)
        {
            if (titles != null)
                if (titles.Tables.Count > 0)
                    if (titles.Tables[0].Rows.Count > 0)
                        foreach (DataRow dr in titles.Tables[0].Rows)
                        {
                            UltraListViewItem lvi = new UltraListViewItem(dr[0], new object[] { dr[1] });
                            lvTitles.Items.Add(lvi);
                        }

            lvTitles.MainColumn.Width = 100;
            lvTitles.SubItemColumns[0].Width = 220;            
            btnSelect.Enabled = false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Subscribers are called before the form closes, so they run while the control and
                // its selection still exist.
                RecordSelectedEvent(this, new SelectionEvent (SelectedCode, SelectedTitle));
                if (this.FindForm() != null)
                    this.FindForm().Close();
            }
            catch (System.Exception) { }
        }
        #endregion

        private void lvTitles_ItemActivated(object sender, ItemActivatedEventArgs e)
        {

        }

        /// <summary>
        /// Making Ok the AcceptButton lets Enter confirm the selection. This only happens if the
        /// control is already on a form when it loads.
        /// </summary>
        private void SupercededTitles_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
                this.FindForm().AcceptButton = btnSelect;
        }
    }
}
