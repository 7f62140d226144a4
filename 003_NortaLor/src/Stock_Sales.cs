/*
 * Edits the sales and purchasing fields of one stock record in a user control. Setting StockCode
 * reads the record through a StockLedger and copies its first row into the controls.
 * FillQueryHandlers later adds an update query built from the current control values. That query
 * is keyed on the stored stock code and the company number. The two nominal-code finders answer
 * their lookups through the same ledger's database, and edits reported by the EntryProcessor are
 * passed on as ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;

namespace NortaLor
{
    public partial class Stock_Sales : UserControl
    {
        #region Variable Declaration
           /// <summary>
           /// Holds the code of the record on show; both the load and the update's where clause
           /// read it.
           /// </summary>
           private string Stock_Code = "";
           private Utilities.StockLedger ControlLedger;
           private EntryProcessor _processor;

           internal string StockCode
           {
               get => Stock_Code;
               // Every assignment reloads at once, so setting the same code again refreshes the
               // controls from the database and replaces any edits not yet saved.
               set
               {
                   Stock_Code = value;
                   LoadRecords();
               }
           }
           
        #endregion

        #region NOMINAL CODE SEARCH MANIPULATION
            public Stock_Sales()
            {
                InitializeComponent();
                _processor = new EntryProcessor(this);
                // Edits the processor reports reach outside listeners only through this forwarding
                // to ValueChanged.
                _processor.EntryModified +=  new EventHandler(_processor_EntryModified);
                ControlLedger = new Utilities.StockLedger();

                // The month list is filled before any load, because LoadRecords selects a month by
                // index and needs the entries to exist.
                SharedDialogs.PopulateMonths(cboAniversary);
               
                // Both finders resolve their searches the same way, through Execute_SQLQuery and
                // the ledger's database.
                txtSalesNC.QueryDatabase += Execute_SQLQuery;
                txtPurchNC.QueryDatabase += Execute_SQLQuery;
            }
        #endregion

        public event EventHandler ValueChanged;
        private void _processor_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            // With no subscribers the event is null, so nothing is raised.
            if (this.ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void Execute_SQLQuery(object sender,EventClasses.Finder_Event e)
        {  
            // The finder supplies the query text and receives the matching records back on the
            // same event object.
            e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }



        private void LoadRecords()
        {
            try
            {
                DataSet dsStockSales = ControlLedger.getStockRecord(Stock_Code);
                // With no table, or a table with no rows, the controls are left as they were,
                // still showing any earlier record's values.
                if (dsStockSales.Tables.Count > 0)
                {
                    switch (dsStockSales.Tables[0].Rows.Count)
                    {
                        case 0:
                            break;

                        default:
                            // Only the first row is used; any further rows for the same code are
                            // ignored.
                            DataRow row = dsStockSales.Tables[0].Rows[0];
                            this.txtSalesNC.Text = row["Sales_Nominal"].ToString();
                            this.txtPurchNC.Text = row["Purch_Nominal"].ToString();
                            this.cboPack.Value = row["Pack_Unit"].ToString();
                            this.cboSalesAnalysis.Value = row["Sales_Analysis"].ToString();
                            this.cboPurchAnalysis.Value = row["Purch_Analysis"].ToString();
                            this.cboCondition.Value = row["Condition"].ToString();
                            // The stored month is used directly as a list position, so a stored 3
                            // selects the fourth entry; the update writes SelectedIndex back,
                            // keeping the two in step.
                            this.cboAniversary.SelectedIndex = Utilities.SharedRoutines.ToInteger(row["AniversaryMth"]);
                            this.txtInvComment.Text = row["INV_Comment"].ToString();
                            this.unePackQty.Value = row["Pack_Qty"].ToString();
                            this.uneSuppPackQty.Value = row["Supp_Pack_Qty"].ToString();
                            this.uneReOrder.Value = row["MinStock"].ToString();
                            this.uneBuyQty.Value = row["BuyQty"].ToString();
                            this.txtContractNo.Text = row["ContractNo"].ToString();

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is reported rather than thrown, so fields set before the failing
                // column keep their new values.
                Commons.CommonRoutines.HandleError(ex);
            }
        }
        internal void FillQueryHandlers(List<Database.QueryHandler> qhs)
        {
            // Appends to the caller's list, which then holds this control's update alongside any
            // others.
            qhs.Add(StockUpdateHandler);
        }

        private Database.QueryHandler StockUpdateHandler
        {
            // A new handler is built on each read, so it captures the control values at that
            // moment rather than at load time.
            get
            {
                Database.QueryHandler updateStock = new Database.QueryHandler("Stock_Rec", FocusFAPInterfaces.QueryType.Update);
                     updateStock.AddWhereClause(FocusFAPInterfaces.Relation.NONE, FocusFAPInterfaces.Brackets.NONE, "Code", FocusFAPInterfaces.Condition.EQUAL_TO, this.Stock_Code, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.StringField);
                     // Restricting to the current company keeps the update from touching a record
                     // with the same code under another company.
                     updateStock.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE, "CompanyRecNo", FocusFAPInterfaces.Condition.EQUAL_TO, Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.NumericField);
                     updateStock.AddParameter("Sales_Nominal", this.txtSalesNC.Text, FocusFAPInterfaces.FieldType.StringField);
                     updateStock.AddParameter("Purch_Nominal", this.txtPurchNC.Text, FocusFAPInterfaces.FieldType.StringField);
                     updateStock.AddParameter("Pack_Unit", this.cboPack.Value, FocusFAPInterfaces.FieldType.StringField);
                     updateStock.AddParameter("Sales_Analysis", this.cboSalesAnalysis.Value, FocusFAPInterfaces.FieldType.StringField);
                     updateStock.AddParameter("Purch_Analysis", this.cboPurchAnalysis.Value, FocusFAPInterfaces.FieldType.StringField);
                     updateStock.AddParameter("Condition", this.cboCondition.Value, FocusFAPInterfaces.FieldType.StringField);
                     // If no month is selected, SelectedIndex is -1 and that value is written.
                     updateStock.AddParameter("AniversaryMth", this.cboAniversary.SelectedIndex, FocusFAPInterfaces.FieldType.NumericField);
                     updateStock.AddParameter("INV_Comment", this.txtInvComment.Text, FocusFAPInterfaces.FieldType.StringField);
                     updateStock.AddParameter("Pack_Qty", this.unePackQty.Value, FocusFAPInterfaces.FieldType.NumericField);
                     updateStock.AddParameter("Supp_Pack_Qty", this.uneSuppPackQty.Value ,FocusFAPInterfaces.FieldType.NumericField);
                     updateStock.AddParameter("MinStock", this.uneReOrder.Value, FocusFAPInterfaces.FieldType.NumericField);
                     updateStock.AddParameter("BuyQty", this.uneBuyQty.Value, FocusFAPInterfaces.FieldType.NumericField);
                     updateStock.AddParameter("ContractNo", this.txtContractNo.Text, FocusFAPInterfaces.FieldType.StringField);
                     return updateStock;
            }
        }

        private void txtBrkPt_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
