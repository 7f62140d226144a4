using System;
using System.Windows.Forms;
using Focus.FAP.CRM.Courses.Model;

namespace NortaLor
{
    /// <summary>
    /// The search box of the CRM listing, which hands its searches to the listing (its result builder): the records whose
    /// title holds the text typed are listed under it, and the one picked (double-click or Return) is handed back.
    /// </summary>
    public class SimpleSearchBox : UserControl
    {
        public SimpleSearchBox()
        {
            this.Name = "SimpleSearchBox";
            lstResults.Dock = DockStyle.Fill;
            lstResults.DisplayMember = "Title";
            lstResults.DoubleClick += delegate { PickResult(); };
            lstResults.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) PickResult(); };
            txtSearch.Dock = DockStyle.Top;
            txtSearch.TextChanged += txtSearch_TextChanged;
            this.Controls.Add(lstResults);
            this.Controls.Add(txtSearch);
        }

        private readonly TextBox txtSearch = new TextBox();
        private readonly ListBox lstResults = new ListBox();
        private Focus.FAP.CRM.Courses.Interfaces.IResultBuilder _resultBuilder;

        /// <summary>The listing that builds and shows the results of a search.</summary>
        internal void SetResultBuilder(Focus.FAP.CRM.Courses.Interfaces.IResultBuilder resultBuilder)
        {
            _resultBuilder = resultBuilder;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            lstResults.Items.Clear();
            if (_resultBuilder == null || txtSearch.Text.Trim() == "")
                return;
            try
            {
                lstResults.Items.AddRange(_resultBuilder.FindRecords(txtSearch.Text.Trim()).ToArray());
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void PickResult()
        {
            if (lstResults.SelectedItem != null)
                _resultBuilder.SelectedRecord = (M_AutoFillResult)lstResults.SelectedItem;
        }
    }
}
