/*
 * Edits the assembly, superseding and alternative-stock details of one stock record, plus its
 * related titles and component lists. Assigning StockCode resets the grids, reloads them and the
 * three fields from the StockLedger, and the control then raises ValueChanged as entries change.
 * FillQueryHandlers later appends insert handlers for both grids and one Stock_Rec update to the
 * caller's list. The compModified flag ties the two together: grid or checkbox edits set it, and
 * while it is set the assembly link refuses to open the builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using Library;
using FocusFAPInterfaces;
using EventClasses;

namespace NortaLor
{
    public partial class Stock_Products : UserControl
    {
        /// <summary>
        /// Source of every read here: the stock record, related titles, components, titles, and the
        /// database used for finder queries.
        /// </summary>
        private Utilities.StockLedger ControlLedger;
        
        /// <summary>
        /// Set by component grid edits and by toggling the built-up checkbox; the ComponentModified
        /// setter is the only way to clear it.
        /// </summary>
        private bool compModified;
        /// <summary>
        /// Starts empty, so the assembly link does nothing until a code is assigned.
        /// </summary>
        private String Stock_Code = "";

        private EntryProcessor _processor;

        public Stock_Products()
        {
            InitializeComponent();
            _processor = new EntryProcessor(this);
            // Edits tracked by the processor are forwarded as this control's ValueChanged.
            _processor.EntryModified += new EventHandler(_processor_EntryModified);

            // All four lookup sources share Execute_SQLQuery, so each runs its own query text
            // against the ledger's database.
            mrAssociated.DoFinderQuery += new EventHandler<Finder_Event>(Execute_SQLQuery);
            mrAssociated.LineValidating += new EventHandler<RecLine_CancelEvent>(mrAssociated_LineValidating);
            mrComponents.DoFinderQuery += new EventHandler<Finder_Event>(Execute_SQLQuery);
            mrComponents.LineValidating += new EventHandler<RecLine_CancelEvent>(mrComponents_LineValidating);
            mrComponents.LineRemoved += new EventHandler<RecLine_Event>(mrComponents_LineRemoved);
            mrComponents.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrComponents_AfterNewLineAdded);
            txtAlternativeSTK.QueryDatabase += new EventHandler<Finder_Event>(Execute_SQLQuery);
            txtSupercededSTK.QueryDatabase += new EventHandler<Finder_Event>(Execute_SQLQuery);

            ControlLedger = new Utilities.StockLedger();

            lnkFillBuiltup.LinkClicked += new EventHandler(lnkFillComponent_LinkClicked);
            chkBuiltUp.ValueChanged += new EventHandler(chkBuiltUp_ValueChanged);
            mrForms.ParentFormClicked += new EventHandler<Tupple>(mrForms_ParentFormClicked);
        }

        public event EventHandler ValueChanged;
        public event EventHandler<Tupple> StockRecordOpened;

        private void mrForms_ParentFormClicked(object sender, Tupple e)
        {
            // Passes mrForms' tuple through unchanged, with this control as sender.
            if (StockRecordOpened != null) StockRecordOpened(this, e);
        }

        private void _processor_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        private void lnkFillComponent_LinkClicked(object sender, EventArgs e)
        {
            if (StockCode != "")
            {
                // Components are counted from the database below, so unsaved grid edits would give
                // a stale answer; the user must save first.
                if (ComponentModified)
                {
                    Utilities.ErrorLogger.Prompt("Entries were modified.\r\nYou must save your entries before creating assemblies.");
                }
                else
                {
                    if (!ControlLedger.IsHavingComponents(StockCode))
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, there are no specified components.");
                    }
                    else
                    {
                        StockBuiltup cc = new StockBuiltup();
                        cc.StockCode = StockCode;
                        // Opens the builder modally, anchored on the link, at a fixed 551 by 400
                        // size.
                        DialogResult d = SharedDialogs.displayPopupModal("Creating Assemblies...", cc, lnkFillBuiltup, new Size(551, 400));
                    }
                }
            }
        }

        private void chkBuiltUp_ValueChanged(object sender, EventArgs e)
        {
            // The checkbox value is a string such as "False", which Convert.ToBoolean parses; the
            // link stays usable only while the box is ticked.
            this.lnkFillBuiltup.Enabled = Convert.ToBoolean(chkBuiltUp.Value);
            // Unlike the grid handlers, this one does not raise ValueChanged.
            compModified = true;
        }

        private void mrComponents_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            compModified = true;
            RaiseValueChanged();
        }

        private void mrComponents_LineRemoved(object sender, RecLine_Event e)
        {
            compModified = true;
            RaiseValueChanged();
        }
        
        private void mrComponents_LineValidating(object sender, RecLine_CancelEvent e)
        {
            // Any validated line counts as a change, even if its values are unchanged.
            compModified = true;
            RaiseValueChanged();
        }

        internal String StockCode
        {
            get { return Stock_Code; }
            set
            {
                Stock_Code = value;
                // Single quotes are doubled so the code stays inside the SQL literal, e.g. O'Neil
                // becomes 'O''Neil'; a null code becomes empty.
                String quotedCode = (Stock_Code ?? "").Replace("'", "''");
                // Filter 0 excludes the stock itself from lookups, so it cannot be chosen as its
                // own related title or component.
                mrAssociated.setLookupFilter(0, String.Format("Code <> '{0}'", quotedCode));
                mrComponents.setLookupFilter(0, String.Format("Code <> '{0}'", quotedCode));
                // Dropping to zero rows discards the previous stock's lines before one blank row
                // is added and the new data sources are bound.
                mrComponents.RowCount = 0;
                mrComponents.RowCount = 1;
                mrForms.ParentStockCode = Stock_Code;
                mrAssociated.DataSource = ControlLedger.getRelatedTitles(Stock_Code);
                mrComponents.DataSource = ControlLedger.getComponents(Stock_Code);
                LoadRecords();
            }
        }

        private void LoadRecords()
        {
            // Only the first row of the first table is read; with no table or no row, the three
            // fields keep the previous stock's values.
            DataSet recs = ControlLedger.getStockRecord(StockCode);
            if (recs.Tables.Count > 0)
            {
                if (recs.Tables[0].Rows.Count > 0)
                {
                    DataRow rec = recs.Tables[0].Rows[0];
                    chkBuiltUp.Value = rec["IsBuiltUp"].ToString();
                    txtSupercededSTK.Text = rec["SupercededBy"].ToString();
                    txtAlternativeSTK.Text = rec["Alternative"].ToString();
                }
            }
        }

        private void Execute_SQLQuery(Object sender, Finder_Event e)
        {
            // The result goes back on the event for the control that raised it.
            e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        private void mrAssociated_LineValidating(object sender, RecLine_CancelEvent e)
        {
            // Only an edit to the code column triggers a title lookup; the title, or an error text
            // when none is found, is written into the next column.
            if (e.ColumnIndex == 0)
            {
                String description = ControlLedger.getStockTitle(e.ColumnValue.ToString());
                if (description.Trim() == "")
                    description = "Invalid Stock Code.";

                ((MultipleRecorder)sender).setRowValue(e.RowIndex, e.ColumnIndex + 1, description);
            }

            RaiseValueChanged();
        }

        private void mrForms_LineValidating(object sender, RecLine_CancelEvent e)
        {
            if (e.ColumnIndex == 0)
            {
                String description = ControlLedger.getStockTitle(e.ColumnValue.ToString());
                if (description.Trim() == "")
                    description = "Invalid Stock Code.";

                ((MultipleRecorder)sender).setRowValue(e.RowIndex, e.ColumnIndex + 1, ControlLedger.getCoverType(e.ColumnValue.ToString()));
                ((MultipleRecorder)sender).setRowValue(e.RowIndex, e.ColumnIndex + 2, description);
            }

            RaiseValueChanged();
        }
        internal void FillQueryHandlers(List<QueryHandler> qhs)
        {
            //Populate MainStock With Stock Code
            EventClasses.ColumnHeader[] colHeader = new EventClasses.ColumnHeader[2];
            // These hidden columns add the owning stock code and company number to every inserted
            // row.
            colHeader[0] = new EventClasses.ColumnHeader("", FocusFAPInterfaces.FieldType.String, Stock_Code);
            colHeader[1] = new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Integer, DatabaseHandlers.CompanyCode);

            colHeader[0].DataFieldName = "MainStock";
            colHeader[0].DataFieldName = "MainStock";
            // The same header objects are renamed to MainCode further down, so the related-title
            // handlers must be built before that rename.
            mrAssociated.HiddenHeaders = colHeader;
            mrAssociated.FillInsertHandlers(qhs, true);
            
            //Remove Empty Rows in Components
            for (int r = 0; r < mrComponents.RowCount; r++)
            {
                // After a removal the next row shifts into index r, so r-- makes the loop check it
                // again; e.g. with empty rows 2 and 3, removing row 2 moves row 3 to 2, which is
                // then tested.
                if (mrComponents.getRowValue(r, 0).ToString() == "")
                {
                    mrComponents.RemoveLineAt(r);
                    r--;
                }
            }

             //Populate MainCode With Stock Code
            colHeader[0].DataFieldName = "MainCode";
            // colHeader[0] now writes its value to MainCode, giving each component row its parent
            // code.
            mrComponents.HiddenHeaders = colHeader;
            mrComponents.FillInsertHandlers(qhs, true);
            //Update Stock Record.. Components And Built-Up
            qhs.Add(StockUpdateHandler);
        }

        private QueryHandler StockUpdateHandler
        {
            get
            {
                // A fresh handler is built on each read, so it carries the field values current at
                // that moment, matched on code and company.
                QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Update);
                qh.AddWhereClause(Relation.None, Brackets.None, "Code", Condition.Equal, StockCode, Brackets.None, FocusFAPInterfaces.FieldType.String);
                qh.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, Brackets.None, FocusFAPInterfaces.FieldType.Integer);
                qh.AddParameter("SupercededBy", txtSupercededSTK.Text, FocusFAPInterfaces.FieldType.String);
                qh.AddParameter("Alternative", txtAlternativeSTK.Text, FocusFAPInterfaces.FieldType.String);
                qh.AddParameter("IsBuiltUp", chkBuiltUp.Value, FocusFAPInterfaces.FieldType.Bool);
                // Read after the blank rows were removed above, so HasComponents reflects only
                // rows with a component code.
                qh.AddParameter("HasComponents", mrComponents.RowCount > 0, FocusFAPInterfaces.FieldType.Bool);
                return qh;
            }
        }

        /// <summary>
        /// Exposes the modified flag; the setter is the only path that clears it and re-enables
        /// assembly creation.
        /// </summary>
        internal bool ComponentModified
        {
            get { return compModified; }
            set { compModified = value; }
        }
    }
}
