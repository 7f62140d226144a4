/*
 * Records direct job-cost transactions: the user picks a date and reference in the stock panel and
 * enters lines in a six-column grid (stock code, cost code, details, quantity, rate, amount). Each
 * edited cell triggers LineValidating, which fills the details, looks up the rate, or recalculates
 * amount or rate from the other two values. SaveRecord first checks compulsory fields, then builds
 * one insert query per row and runs them all as one database transaction. The grid and reference
 * are cleared only if that transaction succeeds. Of the record-browser actions, only saving is
 * active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FocusFAPInterfaces;
using EventClasses;
using Utilities;
using Database;
using Library;


namespace NortaLor
{
	internal sealed partial class Job_DirectTrans : System.Windows.Forms.UserControl, RecordBrowser
	{
		public event System.EventHandler<Tupple> AccountAccessed;

		/// <summary>
		/// job supplies the cost-code list and default, unit rates, finder results and the save
		/// queries; stk supplies stock titles and the period and year stamped on every saved line.
		/// </summary>
		JobCosting job = new JobCosting();
        Utilities.StockLedger stk = new Utilities.StockLedger();
        
        bool WellValidated = true;

		internal Job_DirectTrans()
		{
			InitializeComponent();

			// Fills the column 1 cost-code drop-down before its default is set from the same
			// source.
			mrTransactions.PopulateDropDownValues(1, job.getCostCodes());

			mrTransactions.SetColumnDefaultValue(1, job.DefaultCostCode);

			// Setting the count to zero and then to one leaves the grid with a single row for
			// entry.
			mrTransactions.RowCount = 0;
			mrTransactions.RowCount = 1;

			// wire up events
			mrTransactions.DoFinderQuery += new System.EventHandler<Finder_Event>(mrTransactions_DoFinderQuery);
			mrTransactions.LineValidating += new System.EventHandler<RecLine_CancelEvent>(mrTransactions_LineValidating);
			mrTransactions.BlankEntryEvent += new System.EventHandler(mrTransactions_BlankEntryEvent);

            jPanel.ClearAllRequested += new System.EventHandler(this.jPanel_ClearAllRequested);

		}
        private void jPanel_ClearAllRequested(object sender, EventArgs e)
        {
            mrTransactions.ClearRows();
        }

		/// <summary>
		/// Shows the prompt anchored to the control that raised the event, so sender must be a
		/// Control.
		/// </summary>
		void mrTransactions_BlankEntryEvent(object sender, EventArgs e)
		{
			WellValidated = false;

            ErrorLogger.ShowTip("Compulsory Field", "Please enter the field value.", (System.Windows.Forms.Control)sender);

		}

		/// <summary>
		/// Any exception from a lookup or conversion is caught and dropped, so a bad value leaves
		/// the dependent cells as they were.
		/// </summary>
		void mrTransactions_LineValidating(object sender, RecLine_CancelEvent e)
		{
			try
			{
				switch (e.ColumnIndex)
				{
					case 0:// stk code
						mrTransactions.setRowValue(e.RowIndex, 2, stk.getStockTitle(e.ColumnValue.ToString()));
						break;

					// Choosing a cost code sets the rate (column 4) from that code's unit rate and
					// recomputes the amount.
					case 1:// account code
                        mrTransactions.setRowValue(e.RowIndex, 4, job.getCodeUnitRate(e.ColumnValue.ToString()));
                        CalcFigures(e.RowIndex);
						break;

					// A change to quantity or rate sets the amount to quantity × rate, rounded to
					// 2 places; e.g. 3 × 1.255 = 3.765 becomes 3.77.
					case 3: // quantity
					case 4: // unit price
                            int Qty = System.Convert.ToInt32(mrTransactions.getRowValue(e.RowIndex, 3));
                            double UnitRt = System.Convert.ToDouble(mrTransactions.getRowValue(e.RowIndex, 4));
                            double Total = SharedRoutines.Round(Qty * UnitRt, 2);

                            mrTransactions.setRowValue(e.RowIndex, 5, Total);
						break;

					// Editing the amount works the rate back from it. For example, quantity 4 and
					// amount -10 give a rate of -2.5, which becomes rate 2.5, quantity -4 and
					// amount -10. A quantity of 0 gives a rate of 0.
					case 5: // total
                        int Quantity = System.Convert.ToInt32(mrTransactions.getRowValue(e.RowIndex, 3));
                        double tot = System.Convert.ToDouble(e.ColumnValue);
                        double uprt = Quantity == 0 ? 0 : SharedRoutines.Round(tot / Quantity, 2);

                       if (uprt < 0)
                        {
                            uprt = Math.Abs(uprt);

                            mrTransactions.setRowValue(e.RowIndex, 3, -1 * Math.Abs(Quantity));
                            e.ColumnValue = -1 * Math.Abs(tot);
                        }

                        mrTransactions.setRowValue(e.RowIndex, 4, uprt);

						break;
				}


			}
			catch (Exception)
			{
			}

		}
        /// <summary>
        /// Unlike the quantity/rate path, this stores the product without rounding.
        /// </summary>
        void CalcFigures(int Index)
        {
            int Qty = System.Convert.ToInt32(mrTransactions.getRowValue(Index, 3));
            double UnitRt = System.Convert.ToDouble(mrTransactions.getRowValue(Index, 4));

            mrTransactions.setRowValue(Index, 5, Qty * UnitRt);

        }
		/// <summary>
		/// Finder searches are answered from job's record set for the typed query string.
		/// </summary>
		void mrTransactions_DoFinderQuery(object sender, Finder_Event e)
		{
			e.Records = job.GetRecordSet(e.QueryString);
		}

		#region RecordBrowser members
		public void NewRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Nothing is written if any compulsory cell is blank. Otherwise each grid row becomes a
		/// DIRECT job transaction with the panel's date and reference, the row's stock code,
		/// quantity, amount, cost code and details, plus stk's period and year.
		/// </summary>
		public void SaveRecord()
		{
			try
			{
				mrTransactions.ValidateCompulsoryFieldsAndThrow();
			}
			catch (InvalidOperationException ex)
			{
				ErrorLogger.ShowTip(ex.Message, mrTransactions);
				return;
			}

            List<QueryHandler> Queries = new List<QueryHandler>();

			for (int i = 0; i < mrTransactions.RowCount; i++)
			{
                job.FillJobTransInsertHandler(Queries, JobTransTypes.DIRECT, jPanel.TransactionDate, jPanel.TransactionReference,

					mrTransactions.getRowValue(i, 0).ToString(),
					Convert.ToInt32(mrTransactions.getRowValue(i, 3)),
					Convert.ToDecimal(mrTransactions.getRowValue(i, 5)),
					mrTransactions.getRowValue(i, 1).ToString(),
					"",
					mrTransactions.getRowValue(i, 2).ToString(), stk.Period, stk.Year, "JC");

			}

            // All rows commit or fail together; after a failure the rows stay so they can be saved
            // again.
            if (new DatabaseHandlers().ExecuteTransaction(Queries))
            {
                mrTransactions.ClearRows();
                jPanel.TransactionReference = "";
            }

		}
		public void ReLoadRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void DeleteRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void FirstRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void PreviousRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void NextRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public void LastRecord()
		{
			throw new Exception("The method or operation is not implemented.");
		}
        /// <summary>
        /// Only SavingEnabled is true; the browse, delete, create and reload methods throw if
        /// called.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }
        public bool SavingEnabled
        {
            get { return true; }
        }
        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            get { return false; }
        }
		public string AccountCode
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}
		public void Print_DataList()
		{
			throw new Exception("The method or operation is not implemented.");


		}
		public void Preview_DataList()
		{
			throw new Exception("The method or operation is not implemented.");


		}
		public void PDF_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void Excel_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void CSV_DataList()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public bool ContainsDataList
		{
			get { return false; }
		}
        public void Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

		#endregion

		#region RecordBrowser Members

        public event EventHandler PropertyValueChanged;

        /// <summary>
        /// Printing and preview follow ContainsDataList, which is false, matching the print and
        /// preview methods that throw.
        /// </summary>
        public bool PrintingEnabled
		{
			get { return ContainsDataList; }

		}

		public bool PreviewEnabled
		{
			get { return ContainsDataList; }
		}



		#endregion
	}
}
