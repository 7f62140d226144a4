/*
 * Lists accounts from a DataSet as checkable children under a single root tree node, then reports
 * which ones are checked. Setting Selection rebuilds the children, sorted by Company, and checks
 * each one as it is added. Reading Selection turns the checked node keys into a Code IN filter and
 * copies the matching rows into a new DataSet. The Ok button raises OkButtonClicked and then sets
 * the host form's DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using EventClasses;

using FocusFAPInterfaces;
using InputPrompt;

using Library;
namespace NortaLor
{
    public partial class Dealers_Selector : UserControl
   {
        /// <summary>
        /// Raised before the host form's DialogResult is set, so handlers can still read Selection
        /// while the form is open.
        /// </summary>
        public event EventHandler OkButtonClicked;

        private DataSet _dsAccts;

        private void tvAccts_NodeValueChanged(object sender, Tupple e)
        {
            // Only changes on the root node, keyed "#", are passed on; changes on account nodes
            // are ignored here.
            if (e.Code.ToString() == "#")
            {
                tvAccts.setChildNodeText("#", e.Text);
            }
        }
	
        #region Constructor

        public Dealers_Selector()
        {
            InitializeComponent();

            // The root starts checked.
            tvAccts.Nodes[0].CheckedState = System.Windows.Forms.CheckState.Checked;

            tvAccts.CheckStateChanged += new EventHandler<Tupple>(tvAccts_NodeValueChanged);
        }

        #endregion

        #region Business Methods
        internal DataSet Selection
        {
            get 
            {
                if (_dsAccts != null)
                {
                    if (_dsAccts.Tables.Count > 0)
                    {
                        string filt = "";
                        foreach (UltraTreeNode node in tvAccts.Nodes[0].Nodes)
                        {
                            if (node.CheckedState == System.Windows.Forms.CheckState.Checked)
                            {
                                if (filt != "") { filt += ","; }
                                // Single quotes are doubled so keys stay valid filter literals:
                                // checked keys A and O'B give 'A','O''B'.
                                filt += "'" + (node.Key ?? "").Replace("'", "''") + "'";
                            }
                        }

                        // With nothing checked the getter falls through and returns null, just as
                        // it does when there is no data.
                        if (!string.IsNullOrEmpty(filt))
                        {
                            DataRow[] drFind = _dsAccts.Tables[0].Select(string.Format("Code IN ({0})", filt));

                            // Only Code and Company are copied; Email is shown in the node text
                            // but is not returned.
                            DataSet ds = new DataSet();
                            ds.Tables.Add();
                            DataColumn dcCode = ds.Tables[0].Columns.Add("Code");
                            DataColumn dcCompany = ds.Tables[0].Columns.Add("Company");
                            foreach (DataRow dr in drFind)
                            {
                                DataRow newRow = ds.Tables[0].Rows.Add(new object[] { dr["Code"], dr["Company"] });
                            }

                            return ds;
                        }
                    }
                }

                return null;
            }
            set 
            {
                try
                {
                    // Old children are cleared before the new data is read. If the value is null
                    // or has no tables, the exception is swallowed and the list is left empty.
                    tvAccts.Nodes[0].Nodes.Clear();
                    _dsAccts = value;

                    // The empty filter selects every row, sorted by Company.
                    foreach (DataRow dr in _dsAccts.Tables[0].Select("", "Company"))
                    {
                        string tvacct = dr["Code"].ToString();

                        Library.TreeExNode node = new Library.TreeExNode(tvacct, string.Format("{0} [{1}] [{2}]", dr["Company"], dr["Code"],dr["Email"]), EntryType.ReadOnlyText);
                        tvAccts.AddTreeNode("#", node);


                        tvAccts.setNodeText(tvacct, "true");  // check node using tag =  true
                    }
               }

                catch
                {
                    // supress errors
                }
            }

        }


        #endregion

        #region Control Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            RaiseOkButtonClicked();

            if (this.FindForm() != null)
            {
                // On a form shown with ShowDialog, setting DialogResult closes the dialog.
                this.FindForm().DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Private Methods

        private void RaiseOkButtonClicked()
        {
            if (OkButtonClicked != null)
            {
                OkButtonClicked(this, System.EventArgs.Empty);
            }
        }
        #endregion

        private void Dealers_Selector_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                // Makes Enter press Ok. When the control has no parent form, FindForm returns null
                // and nothing is set.
                this.FindForm().AcceptButton = btnOk;
            }
        }
    }
}
