/*
 * A Windows Forms user control that shows one grid row for each outbound-enabled EDI section and
 * maps those rows to and from the columns of an EDI_Partners record. The constructor builds the
 * rows from the controller's section list. Setting AccountCode loads the partner's stored values
 * into the rows, and FillUpdateHandler turns the current grid values back into a change query
 * keyed on company and account code. Each row's key is an EDISectionTypes value that picks a
 * three-letter column suffix, so loading and saving use the same column names. Edits in the grid
 * are re-raised as ValueChanged.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Commons;
using Utilities;
using Database;
using Library;
using FocusFAPInterfaces;
using System.IO;
using System.Drawing.Imaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinStatusBar;
using EventClasses;
#endregion

namespace NortaLor
{
    public class EDI_MessageToSend : System.Windows.Forms.UserControl
    {
        internal event EventHandler ValueChanged;
        /// <summary>
        /// Shared by row setup, loading and saving; it supplies the section list, the partner
        /// record and the definition lists.
        /// </summary>
        Utilities.EDI_Controller edi = new Utilities.EDI_Controller();
        /// <summary>
        /// Stays empty until AccountCode is set, and FillUpdateHandler filters on whatever value it
        /// holds.
        /// </summary>
        string AcctCode = "";

        #region Constructor

        public EDI_MessageToSend()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because mrSegment is created there.
            SetupEntryRows(edi.Sections);
            mrSegment.LineValueChanged += new EventHandler<EventClasses.RecLine_Event>(mrSegment_LineValueChanged);
          
        } // EDI_MessageToSend

        #endregion

        #region Control Panel Event Handlers

        /// <summary>
        /// Forwards every line edit as ValueChanged with empty arguments, so the owner only learns
        /// that something changed.
        /// </summary>
        void mrSegment_LineValueChanged(object sender, EventClasses.RecLine_Event e)
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
        #endregion
        #region Properties

        public string AccountCode
        {
            get { return AcctCode; }
            // Any assignment reloads the rows, even when the code is unchanged.
            set { AcctCode = value; LoadRecord(); }
        }

        #endregion
        #region Populate Data
        /// <summary>
        /// Only the first row of the first table is read; if the record is missing, the grid keeps
        /// the values it already showed.
        /// </summary>
        void LoadRecord()
        {
            DataSet dts = edi.getPartnerRecord(AcctCode);
            if (dts != null)
            {
                if (dts.Tables.Count > 0)
                {
                    if (dts.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = dts.Tables[0].Rows[0];
                        for (int i = 0; i < mrSegment.RowCount; i++)
                        {
                            EDISectionTypes e = (EDISectionTypes)mrSegment.getRowKey(i);
                            string sx = "INV";
                            // Keys not listed here fall back to "INV". For example, DespatchAdvice
                            // gives "DEL", which reads Recv_DEL, DEL_Layout, DEL_APPREF and
                            // DEL_FILNo.
                            switch (e)
                            {
                                case EDISectionTypes.Acknowledgement: sx = "ACK";
                                    break;
                                case EDISectionTypes.CreditDebit: sx = "CRE";
                                    break;
                                case EDISectionTypes.DespatchAdvice: sx = "DEL";
                                    break;
                                case EDISectionTypes.Invoice: sx = "INV";
                                    break;
                                default:
                                    break;
                            }
                            // The checkbox column holds 1 or 0, so the stored flag is turned into
                            // a bool and then into a short.
                            mrSegment.setRowValue(i, 1, Convert.ToInt16(Convert.ToBoolean(row["Recv_" + sx])));
                            mrSegment.setRowValue(i, 2, row[sx + "_Layout"].ToString());
                            mrSegment.setRowValue(i, 3, row[sx + "_APPREF"].ToString());
                            mrSegment.setRowValue(i, 4, row[sx + "_FILNo"].ToString());

                        }
                    }
                }                
            }
        }
        #endregion
        #region General Utility Procedures & Functions

        /// <summary>
        /// Only sections that have OutBoxEnabled set and contain "EDI" in their name become rows.
        /// On an exception the rows added so far remain.
        /// </summary>
        void SetupEntryRows(List<e_Section> list)
        {
            try
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].OutBoxEnabled)
                    {
                        //we have definitions for EDI.

                        if (list[i].SectionName.IndexOf("EDI") >= 0)
                        {
                            EDISectionTypes kx = edi.ResolveSectionName(list[i].SectionName);
                            // Every "EDI" is removed from the label, so "EDI Invoice" is shown as
                            // "Invoice".
                            string nm = list[i].SectionName.Replace("EDI", "").Trim();

                            if (kx == EDISectionTypes.DespatchAdvice) nm += "/ASNs";
                            
                            // A new row starts with the send flag at "0" and an empty definition
                            // and reference. The returned index k is the row that receives the
                            // dropdown values.
                            int k = mrSegment.AddRow(new string[] { nm, "0", "", "", "0"}, kx);
                            // Column 2 is the definition column, and its choices are the user
                            // definitions for this section type.
                            mrSegment.PopulateDropDownValues(2, k, edi.getUserDefinitions(kx));
                        }
          
                    }
                }
            }
            catch (Exception error)
            {
                CommonRoutines.HandleError(error, false);
            }
        }
        #endregion

        #region IUpdateHandler Members

        public void FillUpdateHandler(List<QueryHandler> qhs)
        {
            QueryHandler qhHeader = new QueryHandler("EDI_Partners", QueryType.Change);
            // The update matches the partner by current company and AcctCode.
            qhHeader.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Number);
            qhHeader.AddWhereClause(Relation.And, Brackets.None, "Code", Condition.Equals, AcctCode, Brackets.None, FieldType.String);

            for (int i = 0; i < mrSegment.RowCount; i++)
            {
                EDISectionTypes e = (EDISectionTypes)mrSegment.getRowKey(i);
                string sx = "INV";
                // This mapping must match the one in LoadRecord, or values would be saved to a
                // different section's columns.
                switch (e)
                {
                    case EDISectionTypes.Acknowledgement: sx = "ACK";
                        break;
                    case EDISectionTypes.CreditDebit: sx = "CRE";
                        break;
                    case EDISectionTypes.DespatchAdvice: sx = "DEL";
                        break;
                    case EDISectionTypes.Invoice: sx = "INV";
                        break;
                    default:
                        break;
                }

                qhHeader.AddParameter("Recv_" + sx, mrSegment.getRowValue(i, 1), FieldType.Boolean);
                qhHeader.AddParameter(sx + "_Layout", mrSegment.getRowValue(i, 2), FieldType.String);
                qhHeader.AddParameter(sx + "_APPREF", mrSegment.getRowValue(i, 3), FieldType.String);
                qhHeader.AddParameter(sx + "_FILNo", mrSegment.getRowValue(i, 4), FieldType.String);
            }
            // The query is only added to the caller's list. Running it is left to the caller.
            qhs.Add(qhHeader);

        }

        #endregion

        #region Dispose
        /// <summary>
        /// Releases the designer container before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        } // Dispose
        #endregion        
        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components;
        private Library.TreeRecorder mrSegment;

        /// <summary>
        /// The order of ColumnHeaders sets the column indexes 0–4 used by setRowValue and
        /// getRowValue: message, send, definition, reference, file number.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader edi_ColumnHeader = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDI_MessageToSend));
            EventClasses.ColumnHeader send_ColumnHeader = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader defn_ColumnHeader = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader recipref_ColumnHeader = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader fileno_ColumnHeader = new EventClasses.ColumnHeader();
            this.mrSegment = new Library.TreeRecorder();
            this.SuspendLayout();
            // 
            // mrSegment
            // 
            this.mrSegment.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrSegment.BackColor = System.Drawing.Color.Transparent;
            this.mrSegment.CancelButtonVisible = false;
            this.mrSegment.CanHandleQuery = true;
            edi_ColumnHeader.AutoSearchFields = null;
            edi_ColumnHeader.Compulsory = false;
            edi_ColumnHeader.DataFieldName = "";
            edi_ColumnHeader.DataFieldType = FocusFAPInterfaces.FieldType.String;
            edi_ColumnHeader.DateDefault = "";
            edi_ColumnHeader.DecimalPlaces = 2;
            edi_ColumnHeader.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            edi_ColumnHeader.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            edi_ColumnHeader.Editor = EventClasses.EditControl.DropDownEdit;
            edi_ColumnHeader.Enabled = true;
            edi_ColumnHeader.FinderType = EventClasses.FinderPadType.Plain;
            edi_ColumnHeader.HasDecimalPlaces = false;
            edi_ColumnHeader.Lookup_CodeFieldName = "";
            edi_ColumnHeader.Lookup_DescriptionFieldName = "";
            edi_ColumnHeader.Lookup_Filter = "";
            edi_ColumnHeader.Lookup_OtherFieldNames = null;
            edi_ColumnHeader.Lookup_TableName = "";
            edi_ColumnHeader.MaximumLength = 50;
            edi_ColumnHeader.NumericDefault = 0D;
            edi_ColumnHeader.NumericMaximum = ((long)(999999999));
            edi_ColumnHeader.NumericMinimum = ((long)(0));
            edi_ColumnHeader.SelectedIndex = -1;
            edi_ColumnHeader.TabStop = true;
            edi_ColumnHeader.Text = "EDI Message";
            edi_ColumnHeader.TextAlignment = EventClasses.Alignment.Left;
            edi_ColumnHeader.TextColor = System.Drawing.Color.Maroon;
            edi_ColumnHeader.TextDefault = "";
            edi_ColumnHeader.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            edi_ColumnHeader.UseInDeleteHandler = true;
            edi_ColumnHeader.Visible = true;
            edi_ColumnHeader.Width = 150;
            send_ColumnHeader.AutoSearchFields = null;
            send_ColumnHeader.Compulsory = false;
            send_ColumnHeader.DataFieldName = "";
            send_ColumnHeader.DataFieldType = FocusFAPInterfaces.FieldType.String;
            send_ColumnHeader.DateDefault = "";
            send_ColumnHeader.DecimalPlaces = 2;
            send_ColumnHeader.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            send_ColumnHeader.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            send_ColumnHeader.Editor = EventClasses.EditControl.CheckBox;
            send_ColumnHeader.Enabled = true;
            send_ColumnHeader.FinderType = EventClasses.FinderPadType.Plain;
            send_ColumnHeader.HasDecimalPlaces = false;
            send_ColumnHeader.Lookup_CodeFieldName = "";
            send_ColumnHeader.Lookup_DescriptionFieldName = "";
            send_ColumnHeader.Lookup_Filter = "";
            send_ColumnHeader.Lookup_OtherFieldNames = null;
            send_ColumnHeader.Lookup_TableName = "";
            send_ColumnHeader.MaximumLength = 50;
            send_ColumnHeader.NumericDefault = 0D;
            send_ColumnHeader.NumericMaximum = ((long)(999999999));
            send_ColumnHeader.NumericMinimum = ((long)(0));
            send_ColumnHeader.SelectedIndex = -1;
            send_ColumnHeader.TabStop = true;
            send_ColumnHeader.Text = "Send?";
            send_ColumnHeader.TextAlignment = EventClasses.Alignment.Left;
            send_ColumnHeader.TextColor = System.Drawing.Color.Maroon;
            send_ColumnHeader.TextDefault = "0";
            send_ColumnHeader.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            send_ColumnHeader.UseInDeleteHandler = true;
            send_ColumnHeader.Visible = true;
            send_ColumnHeader.Width = 53;
            defn_ColumnHeader.AutoSearchFields = null;
            defn_ColumnHeader.Compulsory = false;
            defn_ColumnHeader.DataFieldName = "";
            defn_ColumnHeader.DataFieldType = FocusFAPInterfaces.FieldType.String;
            defn_ColumnHeader.DateDefault = "";
            defn_ColumnHeader.DecimalPlaces = 2;
            defn_ColumnHeader.DropdownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            defn_ColumnHeader.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            defn_ColumnHeader.Editor = EventClasses.EditControl.DropDownEdit;
            defn_ColumnHeader.Enabled = true;
            defn_ColumnHeader.FinderType = EventClasses.FinderPadType.Plain;
            defn_ColumnHeader.HasDecimalPlaces = false;
            defn_ColumnHeader.Lookup_CodeFieldName = "";
            defn_ColumnHeader.Lookup_DescriptionFieldName = "";
            defn_ColumnHeader.Lookup_Filter = "";
            defn_ColumnHeader.Lookup_OtherFieldNames = null;
            defn_ColumnHeader.Lookup_TableName = "";
            defn_ColumnHeader.MaximumLength = 50;
            defn_ColumnHeader.NumericDefault = 0D;
            defn_ColumnHeader.NumericMaximum = ((long)(999999999));
            defn_ColumnHeader.NumericMinimum = ((long)(0));
            defn_ColumnHeader.SelectedIndex = -1;
            defn_ColumnHeader.TabStop = true;
            defn_ColumnHeader.Text = "EDI Definition";
            defn_ColumnHeader.TextAlignment = EventClasses.Alignment.Left;
            defn_ColumnHeader.TextColor = System.Drawing.Color.Maroon;
            defn_ColumnHeader.TextDefault = "";
            defn_ColumnHeader.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            defn_ColumnHeader.UseInDeleteHandler = true;
            defn_ColumnHeader.Visible = true;
            defn_ColumnHeader.Width = 100;
            recipref_ColumnHeader.AutoSearchFields = null;
            recipref_ColumnHeader.Compulsory = false;
            recipref_ColumnHeader.DataFieldName = "";
            recipref_ColumnHeader.DataFieldType = FocusFAPInterfaces.FieldType.String;
            recipref_ColumnHeader.DateDefault = "";
            recipref_ColumnHeader.DecimalPlaces = 2;
            recipref_ColumnHeader.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            recipref_ColumnHeader.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            recipref_ColumnHeader.Editor = EventClasses.EditControl.TextBox;
            recipref_ColumnHeader.Enabled = true;
            recipref_ColumnHeader.FinderType = EventClasses.FinderPadType.Plain;
            recipref_ColumnHeader.HasDecimalPlaces = false;
            recipref_ColumnHeader.Lookup_CodeFieldName = "";
            recipref_ColumnHeader.Lookup_DescriptionFieldName = "";
            recipref_ColumnHeader.Lookup_Filter = "";
            recipref_ColumnHeader.Lookup_OtherFieldNames = null;
            recipref_ColumnHeader.Lookup_TableName = "";
            recipref_ColumnHeader.MaximumLength = 50;
            recipref_ColumnHeader.NumericDefault = 0D;
            recipref_ColumnHeader.NumericMaximum = ((long)(999999999));
            recipref_ColumnHeader.NumericMinimum = ((long)(0));
            recipref_ColumnHeader.SelectedIndex = -1;
            recipref_ColumnHeader.TabStop = true;
            recipref_ColumnHeader.Text = "Recipient\'s Ref.";
            recipref_ColumnHeader.TextAlignment = EventClasses.Alignment.Left;
            recipref_ColumnHeader.TextColor = System.Drawing.Color.Maroon;
            recipref_ColumnHeader.TextDefault = "";
            recipref_ColumnHeader.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            recipref_ColumnHeader.UseInDeleteHandler = true;
            recipref_ColumnHeader.Visible = true;
            recipref_ColumnHeader.Width = 92;
            fileno_ColumnHeader.AutoSearchFields = null;
            fileno_ColumnHeader.Compulsory = false;
            fileno_ColumnHeader.DataFieldName = "";
            fileno_ColumnHeader.DataFieldType = FocusFAPInterfaces.FieldType.String;
            fileno_ColumnHeader.DateDefault = "";
            fileno_ColumnHeader.DecimalPlaces = 2;
            fileno_ColumnHeader.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            fileno_ColumnHeader.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            fileno_ColumnHeader.Editor = EventClasses.EditControl.TextEdit;
            fileno_ColumnHeader.Enabled = true;
            fileno_ColumnHeader.FinderType = EventClasses.FinderPadType.Plain;
            fileno_ColumnHeader.HasDecimalPlaces = false;
            fileno_ColumnHeader.Lookup_CodeFieldName = "";
            fileno_ColumnHeader.Lookup_DescriptionFieldName = "";
            fileno_ColumnHeader.Lookup_Filter = "";
            fileno_ColumnHeader.Lookup_OtherFieldNames = null;
            fileno_ColumnHeader.Lookup_TableName = "";
            fileno_ColumnHeader.MaximumLength = 50;
            fileno_ColumnHeader.NumericDefault = 0D;
            fileno_ColumnHeader.NumericMaximum = ((long)(999999999));
            fileno_ColumnHeader.NumericMinimum = ((long)(0));
            fileno_ColumnHeader.SelectedIndex = -1;
            fileno_ColumnHeader.TabStop = true;
            fileno_ColumnHeader.Text = "Last File No";
            fileno_ColumnHeader.TextAlignment = EventClasses.Alignment.Left;
            fileno_ColumnHeader.TextColor = System.Drawing.Color.Maroon;
            fileno_ColumnHeader.TextDefault = "";
            fileno_ColumnHeader.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            fileno_ColumnHeader.UseInDeleteHandler = true;
            fileno_ColumnHeader.Visible = true;
            fileno_ColumnHeader.Width = 82;
            this.mrSegment.ColumnHeaders = new EventClasses.ColumnHeader[] {
        edi_ColumnHeader,
        send_ColumnHeader,
        defn_ColumnHeader,
        recipref_ColumnHeader,
        fileno_ColumnHeader};
            this.mrSegment.ColumnsVisible = true;
            this.mrSegment.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrSegment.DataSource = null;
            this.mrSegment.DataTable = null;
            this.mrSegment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrSegment.DragDropEnabled = false;
            this.mrSegment.EnableRowDelete = false;
            this.mrSegment.EnableRowInsert = false;
            this.mrSegment.FooterHeight = 0;
            this.mrSegment.FooterVisible = false;
            this.mrSegment.HeaderHeight = 22;
            this.mrSegment.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrSegment.HorizontalScrollVisible = true;
            this.mrSegment.Location = new System.Drawing.Point(0, 0);
            this.mrSegment.MinimumHeight = 0;
            this.mrSegment.Name = "mrSegment";
            this.mrSegment.ParentGrandGrandKey = null;
            this.mrSegment.ParentGrandKey = null;
            this.mrSegment.ParentKey = null;
            this.mrSegment.PrimaryKey = "";
            this.mrSegment.RowCount = 0;
            this.mrSegment.RowHeight = 20;
            this.mrSegment.SecondaryKey = "";
            this.mrSegment.Size = new System.Drawing.Size(603, 315);
            this.mrSegment.TabIndex = 0;
            this.mrSegment.Title = "Title Bar";
            this.mrSegment.TitleBarVisible = false;
            this.mrSegment.UseLineEditor = false;
            this.mrSegment.VerticalScrollVisible = true;
            // 
            // EDI_MessageToSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mrSegment);
            this.Name = "EDI_MessageToSend";
            this.Size = new System.Drawing.Size(603, 315);
            this.ResumeLayout(false);

        } // InitializeComponent
        #endregion
    } // EDI_MessageToSend
}
