/*
 * Edits one workflow stage: its label plus a grid of transition conditions, each row pairing a
 * source stage with a result status. The caller sets TransitionSourceIDs and ConditionsXml before
 * the control loads. On load, the grid's first-column dropdown is filled from the source IDs and
 * the existing conditions are parsed from XML into the grid. On Ok, the entries are validated, the
 * grid is written back into ConditionsXml, OkButtonClicked is raised and the hosting form is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Commons;
using EventClasses;
using System.Linq;
using System.Xml;
using System.Security;
using Utilities;

namespace NortaLor
{
    public partial class ImportExport_StageEditor : UserControl
    {
        private CSV_Transfer csvMain = new CSV_Transfer();

        public ImportExport_StageEditor() : base()
        {
            InitializeComponent();
        }

        #region Events

        public event EventHandler OkButtonClicked;


        #endregion

        public string StageTitle
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }
        internal string ConditionsXml { get; set; }
        internal Tuple<string, string>[] TransitionSourceIDs { get; set; }

        #region Methods

        private void ImportExport_StageEditor_Load(object sender, EventArgs e)
        {
            // Load expects the control to already sit inside a form, so that pressing Enter
            // triggers Ok.
            FindForm().AcceptButton = btnOk;

            DataSet ds = new DataSet();
            var dt = ds.Tables.Add();
            dt.Columns.AddRange(new[] { new DataColumn("Id"), new DataColumn("Title") });

            // TransitionSourceIDs must be set before load; Item1 fills the Id column and Item2 the
            // Title column of the dropdown source.
            foreach (var item in TransitionSourceIDs)
            {
                var dr = dt.Rows.Add(item.Item1, item.Item2);
            }

            gridEditor1.setDropdownValues(0, ds);

            SetCurrentConditions(ConditionsXml);
        }
        private void SetCurrentConditions(string conditionsXml)
        {
            try
            {
                // Empty or whitespace XML leaves the grid untouched, without clearing it.
                if (string.IsNullOrWhiteSpace(conditionsXml)) return;

                var ds = new DataSet();
                var dt = ds.Tables.Add();
                dt.Columns.AddRange(new[] { new DataColumn("FromStage"), new DataColumn("Status") });

                gridEditor1.ClearRows();
                // Each child of the root element becomes one row and must carry fromstage and
                // status attributes, or the exception falls to the catch after the grid was
                // already cleared. Example: <conditions><condition fromstage='A' status='Done'
                // /></conditions> yields one row A, Done.
                foreach (XmlNode node in conditionsXml.ToXmlDocument().DocumentElement.ChildNodes)
                {
                    var dr = dt.Rows.Add(node.Attributes["fromstage"].Value, node.Attributes["status"].Value);
                }

                gridEditor1.DataSource = ds;
            }
            catch (Exception ex)
            {
                // Parse errors are reported through HandleError rather than propagated, so loading
                // continues.
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A failed check keeps the form open and leaves ConditionsXml unchanged.
            if (!ValidateEntries()) return;

            ConditionsXml = GetCurrentConditions();

            // Handlers run before the form closes, so they can still read ConditionsXml and
            // StageTitle.
            RaiseOkButtonClicked();
            FindForm().Close();
        }
        private string GetCurrentConditions()
        {
            var xb = new StringBuilder();
            xb.Append("<conditions>");

            // Rows with either cell blank are dropped, and both values are escaped so that quotes
            // and angle brackets survive inside the single-quoted attributes; a grid with no
            // complete rows gives "<conditions></conditions>".
            xb.Append(string.Join("",
                        gridEditor1.DataEntries.Tables[0].Rows.Cast<DataRow>()
                               .Where(row => row[0].ToString().Trim() != "" &&
                                             row[1].ToString().Trim() != "")
                               .Select(row =>
                                   string.Format("<condition fromstage='{0}' status='{1}' />",
                                        SecurityElement.Escape(row[0].ToString()),
                                        SecurityElement.Escape(row[1].ToString()))).ToArray()));
            xb.Append("</conditions>");

            return xb.ToString();
        }
        private void RaiseOkButtonClicked()
        {
            if (OkButtonClicked != null)
                OkButtonClicked(this, EventArgs.Empty);
        }
        private bool ValidateEntries()
        {
            if (string.IsNullOrWhiteSpace(txtTitle.Text))
            {
                ErrorLogger.Prompt("Unspecified stage title.");
                return false;
            }

            // A row is incomplete when exactly one of its two cells is blank; fully blank rows
            // pass here and are skipped later by GetCurrentConditions.
            if (gridEditor1.DataEntries.Tables[0].Rows.Cast<DataRow>()
                .Any(row => (string.IsNullOrWhiteSpace(row[0].ToString()) && !string.IsNullOrWhiteSpace(row[1].ToString())) ||
                            (!string.IsNullOrWhiteSpace(row[0].ToString()) && string.IsNullOrWhiteSpace(row[1].ToString()))))
            {
                ErrorLogger.Prompt("Incomplete stage condition entries.");
                return false;
            }

            return true;
        }

        #endregion

    }

}
