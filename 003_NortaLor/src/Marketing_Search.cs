using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The search page of the marketing window: the customers whose accounts meet the account criteria and who bought
    /// titles meeting the title criteria (simple search: a box a field of each; complex search: SQL criteria on the
    /// accounts), listed with their address and e-mail. The selected customers go on to the mail merge, the book review or
    /// the account window.
    /// </summary>
    public class Marketing_Search : UserControl
    {
        private Marketing_SimpleQuery qryAccounts;
        private Marketing_SimpleQuery qryTitles;
        private TextBox txtCriteria;
        private GridReport gridResults;
        private SplitContainer splitQueries;

        public Marketing_Search()
        {
            InitializeComponent();
        }

        private Marketing_Search_Types _searchType = Marketing_Search_Types.SIMPLE;

        /// <summary>Raised before an account of the results is opened.</summary>
        internal event EventHandler<TuppleCancel> AccountOpening;

        internal event EventHandler SearchTypeChanged;

        internal Marketing_Search_Types SearchType
        {
            get { return _searchType; }
            set
            {
                if (_searchType == value) return;
                _searchType = value;
                splitQueries.Visible = _searchType == Marketing_Search_Types.SIMPLE;
                txtCriteria.Visible = !splitQueries.Visible;
                if (SearchTypeChanged != null) SearchTypeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The SQL criteria of the customers selected in the results, in the company signed on ("" when none is).</summary>
        internal string SelectionCriteria
        {
            get
            {
                string[] codes = SelectedCodes;
                return codes.Length == 0 ? "" : string.Format("CompanyRecNo = {0} AND Code IN ({1})", Database.DatabaseHandlers.CompanyCode, string.Join(", ", codes.Select(c => "'" + c.Replace("'", "''") + "'")));
            }
        }

        /// <summary>The account selected in the results.</summary>
        internal string SelectedAccount
        {
            get { return SelectedCodes.FirstOrDefault() ?? ""; }
        }

        private string[] SelectedCodes
        {
            get { return gridResults.SelectedRows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["Code"].Text).Where(c => c != "").ToArray(); }
        }

        /// <summary>The SQL of the search: the customers meeting the criteria, with the titles' criteria as what they bought.</summary>
        internal string Query
        {
            get
            {
                string where = string.Format("[CompanyRecNo] = {0}", Database.DatabaseHandlers.CompanyCode);
                if (_searchType == Marketing_Search_Types.COMPLEX)
                {
                    if (txtCriteria.Text.Trim() != "") where += " AND (" + txtCriteria.Text + ")";
                }
                else
                {
                    where += qryAccounts.CriteriaString;
                    if (qryTitles.CriteriaString.Trim() != "")
                        where += string.Format(" AND [Code] IN (SELECT [Account] FROM [Sales_Trans] WHERE [CompanyRecNo] = {0} AND [Stock_Code] IN " +
                            "(SELECT [Code] FROM [Stock_Rec] WHERE [CompanyRecNo] = {0}{1}))", Database.DatabaseHandlers.CompanyCode, qryTitles.CriteriaString);
                }
                return "SELECT [Code], [Company], [Address1], [Town], [PostCode], [Country], [Email] FROM [Dealers] WHERE " + where + " ORDER BY [Code]";
            }
        }

        /// <summary>Lists the customers meeting the criteria.</summary>
        internal void RunQuery()
        {
            try
            {
                gridResults.DataSource = new Database.DatabaseHandlers().GetRecordset(Query);
                gridResults.DocumentTitle = "Marketing search";
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>Keeps the search's criteria in a file the user names.</summary>
        internal void SaveQuery()
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Search (*.xml)|*.xml", FileName = "Marketing search.xml" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                File.WriteAllText(dlg.FileName, string.Format("<SEARCH type=\"{0}\">{1}{2}<CRITERIA>{3}</CRITERIA></SEARCH>", _searchType,
                    qryAccounts.getSettingsXML("ACCOUNTS").Replace("<?xml version=\"1.0\" ?>", ""), qryTitles.getSettingsXML("TITLES").Replace("<?xml version=\"1.0\" ?>", ""),
                    System.Security.SecurityElement.Escape(txtCriteria.Text)));
            }
        }

        internal void Print_DataList() { gridResults.PrintList(); }

        internal void Preview_DataList() { gridResults.PreviewList(); }

        internal void CSV_DataList() { gridResults.SaveDataToCSV(); }

        internal void Excel_DataList() { gridResults.SaveDataToExcel(); }

        internal void PDF_DataList() { gridResults.SaveDataToPDF(); }

        internal void Share_DataList() { SharedDialogs.ShareGridData(gridResults); }

        private void gridResults_DoubleClickRow(object sender, EventArgs e)
        {
            if (SelectedAccount == "" || AccountOpening == null) return;
            AccountOpening(this, new TuppleCancel(SelectedAccount, gridResults.SelectedRow.Cells["Company"].Text));
        }

        private void query_ExecutionRequested(object sender, EventArgs e)
        {
            RunQuery();
        }

        private void InitializeComponent()
        {
            this.qryAccounts = new Marketing_SimpleQuery();
            this.qryTitles = new Marketing_SimpleQuery();
            this.txtCriteria = new TextBox();
            this.gridResults = new GridReport();
            this.splitQueries = new SplitContainer();
            this.SuspendLayout();
            // 
            // qryAccounts: the accounts' fields
            // 
            this.qryAccounts.Dock = DockStyle.Fill;
            this.qryAccounts.Name = "qryAccounts";
            this.qryAccounts.TableName = "Dealers";
            this.qryAccounts.ExecutionRequested += new EventHandler(this.query_ExecutionRequested);
            // 
            // qryTitles: the fields of the titles bought
            // 
            this.qryTitles.Dock = DockStyle.Fill;
            this.qryTitles.Name = "qryTitles";
            this.qryTitles.TableName = "Stock_Rec";
            this.qryTitles.ExecutionRequested += new EventHandler(this.query_ExecutionRequested);
            // 
            // splitQueries
            // 
            this.splitQueries.Dock = DockStyle.Top;
            this.splitQueries.Height = 160;
            this.splitQueries.Name = "splitQueries";
            this.splitQueries.Panel1.Controls.Add(this.qryAccounts);
            this.splitQueries.Panel2.Controls.Add(this.qryTitles);
            // 
            // txtCriteria: the complex search's criteria (SQL on the accounts)
            // 
            this.txtCriteria.Dock = DockStyle.Top;
            this.txtCriteria.Height = 80;
            this.txtCriteria.Multiline = true;
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Visible = false;
            // 
            // gridResults
            // 
            this.gridResults.Dock = DockStyle.Fill;
            this.gridResults.MultiSelection = true;
            this.gridResults.Name = "gridResults";
            this.gridResults.DoubleClickRow += new EventHandler(this.gridResults_DoubleClickRow);
            // 
            // Marketing_Search
            // 
            this.Controls.Add(this.gridResults);
            this.Controls.Add(this.txtCriteria);
            this.Controls.Add(this.splitQueries);
            this.Name = "Marketing_Search";
            this.ResumeLayout(false);
        }
    }
}
