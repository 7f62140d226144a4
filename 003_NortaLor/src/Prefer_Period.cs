/*
 * A user control for editing the company's financial-period settings: a starting month and year, a
 * current-year and a last-year period panel, and a close-previous-year checkbox. On Load, Reset
 * reads the first stored financial-year row, and whether one exists decides if the date entry
 * stays enabled; SaveRecord later uses that enabled flag to choose between an insert and an update
 * on Fin_Period. Changing the date moves both panels, with the last-year panel anchored exactly
 * one year earlier. Edits set the shared modified flag and raise EntryModified, and SaveRecord
 * clears the flag before running a one-query transaction.
 */
#pragma warning disable 1591
namespace NortaLor
{

    internal sealed partial class Prefer_Period : System.Windows.Forms.UserControl, Library.Uniformity
    {
        internal Prefer_Period()
        {
            InitializeComponent();

            // A date change re-anchors both year panels; see cboDate_ValueChanged.
            cboDate.ValueChanged += new System.EventHandler(cboDate_ValueChanged);

            // The two panels and the checkbox share one handler, so any of them marks the control
            // modified.
            Year_Current.ValueChanged += new System.EventHandler(Year_Current_ValueChanged);
            Year_Last.ValueChanged += new System.EventHandler(Year_Current_ValueChanged);
            epClose.ValueChanged += new System.EventHandler(Year_Current_ValueChanged);
            // Gives today's date until Load calls Reset, which replaces it with the stored start
            // if a row exists.
            StartingDate = System.DateTime.Today;
        }

        public event System.EventHandler EntryModified;

        /// <summary>
        /// Marks the record modified, notifies listeners, then returns focus to whichever control
        /// raised the change.
        /// </summary>
        private void Year_Current_ValueChanged(object sender, System.EventArgs e)
        {
            modified = true;
            if (this.EntryModified != null) { this.EntryModified(this, System.EventArgs.Empty); }
            ((System.Windows.Forms.Control)sender).Focus();
        }

        /// <summary>
        /// The panels always follow the date, but the change counts as an edit only while the date
        /// entry is enabled, that is, while no stored financial year has been loaded.
        /// </summary>
        private void cboDate_ValueChanged(object sender, System.EventArgs e)
        {
            Year_Current.StartingDate = cboDate.DateValue;
            // For example, a start of 1 April 2009 puts the last-year panel at 1 April 2008.
            Year_Last.StartingDate = cboDate.DateValue.AddYears(-1);

            if (cboDate.Enabled)
            {
                this.modified = true;
                if (this.EntryModified != null) { this.EntryModified(this, System.EventArgs.Empty); }
            }
        }

        /// <summary>
        /// The setter writes the date as text and then reads DateValue back, so the panels get the
        /// date as the entry parsed it rather than the raw argument.
        /// </summary>
        internal System.DateTime StartingDate
        {
            set
            {
                this.cboDate.Value = value.ToString();
                this.Year_Current.StartingDate = this.cboDate.DateValue;
                this.Year_Last.StartingDate = this.cboDate.DateValue.AddYears(-1);
            }
            get { return cboDate.DateValue; }
        }

        private void Prefer_Period_Load(object sender, System.EventArgs e) { Reset(); }

        #region [IMPLEMENTATIONS]

        private bool modified;

        /// <summary>
        /// Builds one Fin_Period query; for each ledger, the year and period come from the current
        /// panel when its Visible_ flag is set, otherwise from the last-year panel.
        /// </summary>
        public bool SaveRecord()
        {
            System.Collections.Generic.List<Database.QueryHandler> Queries = new System.Collections.Generic.List<Database.QueryHandler>();

            // An enabled date entry means no row was found by Reset, so a new row is inserted;
            // otherwise the existing row is updated.
            Database.QueryHandler Insert_Update = cboDate.Enabled ?
                new Database.QueryHandler("Fin_Period", FocusFAPInterfaces.QueryType.Insert) :
                new Database.QueryHandler("Fin_Period", FocusFAPInterfaces.QueryType.Update);

            if (!cboDate.Enabled)
            {
                Insert_Update.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.EQUAL_TO, Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Int);
            }
            else
            {
                // Company, start year and month, and the fixed count of 12 periods are written
                // only on insert, so an update never changes the stored start.
                Insert_Update.AddParameter("CompanyRecNo", Database.DatabaseHandlers.CompanyCode, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Start_Year", cboDate.DateValue.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Start_Mth", cboDate.DateValue.Month, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("TotPeriods", 12, FocusFAPInterfaces.FieldType.Int);
            }

            //Nominal
            if (Year_Current.Visible_NL)
            {
                Insert_Update.AddParameter("Nominal_Year", Year_Current.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Nominal_Period", Year_Current.Period_NL, FocusFAPInterfaces.FieldType.Int);
            }
            else
            {
                Insert_Update.AddParameter("Nominal_Year", Year_Last.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Nominal_Period", Year_Last.Period_NL, FocusFAPInterfaces.FieldType.Int);
            }

            //Sales
            if (Year_Current.Visible_SL)
            {
                Insert_Update.AddParameter("Sales_Year", Year_Current.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Sales_Period", Year_Current.Period_SL, FocusFAPInterfaces.FieldType.Int);
            }
            else
            {
                Insert_Update.AddParameter("Sales_Year", Year_Last.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Sales_Period", Year_Last.Period_SL, FocusFAPInterfaces.FieldType.Int);
            }

            //Purchase
            if (Year_Current.Visible_PL)
            {
                Insert_Update.AddParameter("Purch_Year", Year_Current.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Purch_Period", Year_Current.Period_PL, FocusFAPInterfaces.FieldType.Int);
            }
            else
            {
                Insert_Update.AddParameter("Purch_Year", Year_Last.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Purch_Period", Year_Last.Period_PL, FocusFAPInterfaces.FieldType.Int);
            }

            //Stock
            if (Year_Current.Visible_STK)
            {
                Insert_Update.AddParameter("Actual_Year", Year_Current.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Actual_Period", Year_Current.Period_SL, FocusFAPInterfaces.FieldType.Int);
            }
            else
            {
                Insert_Update.AddParameter("Actual_Year", Year_Last.StartingDate.Year, FocusFAPInterfaces.FieldType.Int);
                Insert_Update.AddParameter("Actual_Period", Year_Last.Period_SL, FocusFAPInterfaces.FieldType.Int);
            }

            //Close Previous
            Insert_Update.AddParameter("ClosePrevYr", epClose.BooleanValue);

            Queries.Add(Insert_Update);

            // The flag is cleared before the transaction runs, so IsModified reads false
            // afterwards whatever ExecuteTransaction returns.
            modified = false;
            return new Database.DatabaseHandlers().ExecuteTransaction(Queries);
        }

        public void Reset()
        {
            // Starts in insert mode; it stays there when the data set is null, has no tables, or
            // has no rows.
            cboDate.Enabled = true;

            System.Data.DataSet Data = Utilities.SharedRoutines.getFinancialYear();
            if (Data != null)
            {
                if (Data.Tables.Count > 0)
                {
                    if (Data.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row of the first table is used.
                        System.Data.DataRow Row = Data.Tables[0].Rows[0];

                        // Disabled before StartingDate is set so the loaded date is not flagged as
                        // a user edit and later saves take the update path.
                        cboDate.Enabled = false;
                        // The day is always 1, so a stored month of 4 in 2009 gives 1 April 2009.
                        this.StartingDate = new System.DateTime(System.Convert.ToInt32(Row["Start_Year"]), System.Convert.ToInt32(Row["Start_Mth"]), 1);

                        Year_Current.Period_NL = System.Convert.ToInt32(Row["Nominal_Period"]);
                        Year_Current.Year_NL = System.Convert.ToInt32(Row["Nominal_Year"]);
                        Year_Current.Period_PL = System.Convert.ToInt32(Row["Purch_Period"]);
                        Year_Current.Year_PL = System.Convert.ToInt32(Row["Purch_Year"]);
                        Year_Current.Period_SL = System.Convert.ToInt32(Row["Sales_Period"]);
                        Year_Current.Year_SL = System.Convert.ToInt32(Row["Sales_Year"]);

                        // The last-year panel receives the same stored periods and years as the
                        // current panel.
                        Year_Last.Period_NL = System.Convert.ToInt32(Row["Nominal_Period"]);
                        Year_Last.Year_NL = System.Convert.ToInt32(Row["Nominal_Year"]);
                        Year_Last.Period_PL = System.Convert.ToInt32(Row["Purch_Period"]);
                        Year_Last.Year_PL = System.Convert.ToInt32(Row["Purch_Year"]);
                        Year_Last.Period_SL = System.Convert.ToInt32(Row["Sales_Period"]);
                        Year_Last.Year_SL = System.Convert.ToInt32(Row["Sales_Year"]);

                        // The stored value is passed as text, matching the checkbox's text form
                        // such as "False".
                        epClose.Value = Row["ClosePrevYr"].ToString();
                    }
                }
            }
            // Clears the flag last so that nothing set while loading counts as an unsaved change.
            modified = false;
        }

        public bool IsModified { get { return modified; } }

        /// <summary>
        /// Both accessors throw, so reading or writing AccountCode through the Uniformity interface
        /// raises an exception.
        /// </summary>
        string Library.Uniformity.AccountCode
        {
            set { throw new System.Exception("The method or operation is not implemented."); }
            get { throw new System.Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Sends focus to the date entry rather than to the control itself.
        /// </summary>
        public void Focus() { cboDate.Focus(); }

        #endregion
    }
}
#pragma warning restore 1591
