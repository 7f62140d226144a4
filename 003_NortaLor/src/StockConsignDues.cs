using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor
{
    /// <summary>
    /// The consignment dues popup of the stock transfer screen: the lines owed to the consignee that could not be sent
    /// (Consign_Dues not yet delivered). Ticking lines and clicking "Send Selected" raises DuesSelected with their record
    /// numbers, comma-separated, in Text, and closes the popup.
    /// </summary>
    public class StockConsignDues : UserControl
    {
        private readonly DataGridView grdDues;
        private readonly Label lblAccount;
        private readonly Button btnSend;
        private string _accountCode = "";

        public StockConsignDues()
        {
            this.Name = "StockConsignDues";
            this.lblAccount = new Label { Dock = DockStyle.Top, Height = 22, Name = "lblAccount" };
            this.grdDues = new DataGridView
            {
                Dock = DockStyle.Fill, Name = "grdDues", AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            this.btnSend = new Button { Dock = DockStyle.Bottom, Height = 26, Name = "btnSend", Text = "Send Selected" };
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.Controls.Add(this.grdDues);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.btnSend);
        }

        /// <summary>The consignee whose dues are listed; setting it lists them again.</summary>
        internal string AccountCode
        {
            get { return _accountCode; }
            set
            {
                _accountCode = value ?? "";
                LoadDues();
            }
        }

        /// <summary>Whether the account may be changed.</summary>
        internal bool EnabledAccount { get; set; }

        /// <summary>Raised with the dues chosen for transfer.</summary>
        internal event EventHandler<Tupple> DuesSelected;

        private void LoadDues()
        {
            lblAccount.Text = "Consignment dues of " + _accountCode;
            QueryHandler qh = new QueryHandler("Consign_Dues", QueryType.Select);
            foreach (string field in new[] { "RecNo", "Date", "Stock_Code", "Quantity", "LocationFrom", "LocationTo", "Reference", "Remarks" }) qh.AddParameter(field, null);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Acct_Code", Condition.Equals, _accountCode);
            qh.AddWhereClause(Relation.And, "Delivered", Condition.Equals, false, FieldType.Boolean);
            DataTable dues = new DatabaseHandlers().GetDataTable(qh.ToString());
            DataColumn send = new DataColumn("Send", typeof(bool)) { DefaultValue = false };
            dues.Columns.Add(send);
            send.SetOrdinal(0);
            grdDues.DataSource = dues;
        }

        /// <summary>The record numbers of the ticked dues.</summary>
        internal string[] SelectedDues
        {
            get
            {
                grdDues.EndEdit();
                DataTable dues = grdDues.DataSource as DataTable;
                return dues == null ? new string[0] : dues.Rows.Cast<DataRow>().Where(r => Utilities.SharedRoutines.ToBoolean(r["Send"])).Select(r => Convert.ToString(r["RecNo"])).ToArray();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string[] chosen = SelectedDues;
            if (chosen.Length == 0)
            {
                Utilities.ErrorLogger.Prompt("Please tick the dues to send.");
                return;
            }
            if (DuesSelected != null) DuesSelected(this, new Tupple(_accountCode, string.Join(",", chosen)));
            if (this.FindForm() != null) this.FindForm().Close();
        }
    }
}
