/*
 * A WinForms user control for editing a company's image formats in a tree recorder grid. Each row
 * holds a title, Original/Resize/Crop flags and watermark text, and can expand into a one-row
 * sub-editor for crop position, size, resolution and aspect ratio. On load, Reset fills the grid
 * from the DAM controller. The row event handlers keep the sub-editor's visible columns in step
 * with the Resize flag, and drop the sub-editor when Original is ticked. Clicking Ok builds a
 * delete of the company's format rows followed by one insert per grid row, and passes them to
 * ExecuteTransaction. On success it raises ImageFormatSaved and closes the host form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
    public class DigitalAsset_Formats : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Library.TreeRecorder mrList;

        /// <summary>
        /// Supplies both the stored formats for loading and the database object used by btnOk_Click
        /// to save.
        /// </summary>
        private Utilities.DAM_Controller dam = new Utilities.DAM_Controller();

        public DigitalAsset_Formats()
        {
            InitializeComponent();

            mrList.LineValidating += new System.EventHandler<EventClasses.RecLine_CancelEvent>(mrList_LineValidating);
            mrList.LineValueChanged += new System.EventHandler<EventClasses.RecLine_Event>(mrList_LineValueChanged);
            mrList.GetLineEditor += new System.EventHandler<EventClasses.LineExpand_Event>(mrList_GetLineEditor);
            mrList.BeforeNewLineAdded += new System.EventHandler<EventClasses.LineAdded_Event>(mrList_BeforeNewLineAdded);
            mrList.AfterNewLineAdded += new System.EventHandler<EventClasses.LineAdded_Event>(mrList_AfterNewLineAdded);
        }

        public event EventHandler ImageFormatSaved;

        /// <summary>
        /// A blank title in column 0 is replaced with a numbered default based on the row index, so
        /// a blank title in row index 2 becomes "Format 3".
        /// </summary>
        void mrList_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.ColumnText.Trim() == "")
                    e.ColumnValue = String.Format("Format {0}", e.RowIndex + 1);
            } // if
        }

        void mrList_BeforeNewLineAdded(object sender, EventClasses.LineAdded_Event e)
        {
        }


        /// <summary>
        /// Each new row gets a fresh GUID as its key, which FillInsertHandlers writes as FormatID.
        /// Its expand button starts hidden, and LineValueChanged shows it again once Resize or Crop
        /// changes.
        /// </summary>
        void mrList_AfterNewLineAdded(object sender, EventClasses.LineAdded_Event e)
        {
            e.OriginatorKey = Guid.NewGuid().ToString();
            ((EventClasses.MultipleRecorder)sender).hideExpandButton(e.OriginatorIndex);
        }


        /// <summary>
        /// Columns 2 and 3 are Resize and Crop. A ticked Resize shows Resolution and Aspect ratio
        /// and hides Left and Top. Any other change to either column, including every Crop change,
        /// selects the Left/Top layout.
        /// </summary>
        void mrList_LineValueChanged(object sender, EventClasses.RecLine_Event e)
        {
            if (e.ColumnIndex == 3 || e.ColumnIndex == 2)
            {
                mrList.showExpandButton(e.RowIndex);

                // The row editor is null until the row has been expanded. In that case only the
                // expand button changes, and mrList_GetLineEditor applies the layout when it
                // builds the editor.
                EventClasses.MultipleRecorder me = (EventClasses.MultipleRecorder)(object)mrList.getRowEditor(e.RowIndex);
                if (me != null)
                {
                    if (e.ColumnIndex == 2 && Utilities.SharedRoutines.ToBoolean(e.ColumnText))
                    {
                        me.setColumnsVisible(0, 1, false);
                        me.setColumnsVisible(4, 5, true);
                    } // if
                    else
                    {
                        me.setColumnsVisible(0, 1, true);
                        me.setColumnsVisible(4, 5, false);
                    } // else
                }
            }
            else if (e.ColumnIndex == 1)
            {
                // Ticking Original removes the sub-editor, so FillInsertHandlers saves that row
                // without crop or size values.
                if(Utilities.SharedRoutines.ToBoolean(e.ColumnText))
                {
                    mrList.RemoveLineEditor(e.RowIndex);
                    mrList.hideExpandButton(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Builds the sub-editor when a row is expanded. For rows marked Original it returns
        /// without setting e.Editor.
        /// </summary>
        private void mrList_GetLineEditor(object sender, EventClasses.LineExpand_Event e)
        {
            if (Utilities.SharedRoutines.ToBoolean(mrList.getRowValue(e.RowIndex, 1)))
                return;

            // Create a line editor
            EventClasses.MultipleRecorder mes = new EventClasses.MultipleRecorder();
            // Header colums
            EventClasses.ColumnHeader[] column_headers = new EventClasses.ColumnHeader[] {
                   new EventClasses.ColumnHeader("Left", EventClasses.EditControl.TextBox, 50, "Left", FieldType.NumericType, 0),
                   new EventClasses.ColumnHeader("Top", EventClasses.EditControl.TextBox, 50, "Top", FieldType.NumericType, 0),
                   new EventClasses.ColumnHeader("Width", EventClasses.EditControl.TextBox, 50, "Width", FieldType.NumericType, 0),
                   new EventClasses.ColumnHeader("Height", EventClasses.EditControl.TextBox, 50, "Height", FieldType.NumericType, 0),
                   new EventClasses.ColumnHeader("Resolution (DPI)", EventClasses.EditControl.TextBox, 100, "Resolution", FieldType.NumericType, 72),
                   new EventClasses.ColumnHeader("Keep Aspect Ratio?", EventClasses.EditControl.CheckBox, 100, "AspectRatio", FieldType.NumericType, 0),
            };

            // Mirrors the layout rule in mrList_LineValueChanged: Resize shows Resolution and
            // Aspect ratio, otherwise Left and Top are shown.
            if (Utilities.SharedRoutines.ToBoolean(mrList.getRowValue(e.RowIndex, 2)))
            {
                column_headers[0].Visible = false;
                column_headers[1].Visible = false;
                column_headers[4].Visible = true;
                column_headers[5].Visible = true;
            } // if
            else
            {
                column_headers[0].Visible = true;
                column_headers[1].Visible = true;
                column_headers[4].Visible = false;
                column_headers[5].Visible = false;
            } // else

            mes.ColumnHeaders = column_headers;
            mes.EnableRowDelete = false;
            mes.EnableRowInsert = false;
            mes.UseLineEditor = false;
            // A row without a key gets no stored values, so its sub-editor starts from the header
            // defaults, for example a resolution of 72.
            mes.DataSource = (e.RowKey == null ? null : dam.getImageFormat(e.RowKey.ToString()));
            mes.RowCount = 1;
            e.Editor = mes;
        }

        private void mrList_Load(object sender, EventArgs e)
        {
        }

        #region Save

        /// <summary>
        /// The grid is treated as the complete list. All of the company's stored formats are
        /// deleted first, then every current row is inserted, so removed rows disappear and the
        /// delete must stay ahead of the inserts.
        /// </summary>
        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            // Delete all records before inserting
            QueryHandler qh = new QueryHandler("DAM_ImageFormats", QueryType.Delete);
            qh.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.NumericType);
            qhs.Add(qh);

            //Set up Insert Queries for every recorder
            for (int r = 0; r < mrList.RowCount; r++)
            {
                qh = new QueryHandler("DAM_ImageFormats", QueryType.Insert);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.NumericType);
                // Columns 0 to 4 are read by position, so they must keep the order set in
                // InitializeComponent.
                qh.AddParameter("FormatID", mrList.getRowKey(r), FieldType.STRING);
                qh.AddParameter("FormatTitle", mrList.getRowValue(r, 0), FieldType.STRING);
                qh.AddParameter("Original", mrList.getRowValue(r, 1), FieldType.BooleanType);
                qh.AddParameter("Resize", mrList.getRowValue(r, 2), FieldType.BooleanType);
                qh.AddParameter("Crop", mrList.getRowValue(r, 3), FieldType.BooleanType);
                qh.AddParameter("WatermarkText", mrList.getRowValue(r, 4), FieldType.STRING);
                // Rows that were never expanded, or that are marked Original, have no editor.
                // Their inserts carry no CropLeft, CropTop, Width, Height, Resolution or
                // AspectRatio parameters.
                EventClasses.MultipleRecorder mrowEditor = (EventClasses.MultipleRecorder)(object)mrList.getRowEditor(r);
                if (mrowEditor != null)
                {
                    qh.AddParameter("CropLeft", mrowEditor.getRowValue(0, 0), FieldType.NumericType);
                    qh.AddParameter("CropTop", mrowEditor.getRowValue(0, 1), FieldType.NumericType);
                    qh.AddParameter("Width", mrowEditor.getRowValue(0, 2), FieldType.NumericType);
                    qh.AddParameter("Height", mrowEditor.getRowValue(0, 3), FieldType.NumericType);
                    qh.AddParameter("Resolution", mrowEditor.getRowValue(0, 4), FieldType.NumericType);
                    qh.AddParameter("AspectRatio", mrowEditor.getRowValue(0, 5), FieldType.BooleanType);
                }
                qhs.Add(qh);
            }// for
        }

        internal void Reset()
        {
            // Reloads the grid from the stored formats; the expand and collapse that follow leave
            // every row collapsed.
            mrList.DataSource = dam.getImageFormats();
            mrList.ExpandAll();
            mrList.CollapseAll();
        }

        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<Database.QueryHandler> qhs = new List<QueryHandler>();
            FillInsertHandlers(qhs);
            // Only a true result raises ImageFormatSaved and closes the form. On failure the
            // control stays open with the edits kept.
            if (dam.DATABASE.ExecuteTransaction(qhs))
            {
                if (ImageFormatSaved != null)
                    ImageFormatSaved(this, new EventArgs());

                // FindForm is null when the control is not hosted in a form, and then nothing is
                // closed.
                if (FindForm() != null)
                {
                    FindForm().Close();
                }
            }
        }

        /// <summary>
        /// Shows or hides the bottom panel that holds the Ok button.
        /// </summary>
        public bool Visible_OK
        {
            get { return panel1.Visible; }
            set { panel1.Visible = value; }
        }

        /// <summary>
        /// Loading the control fills the grid through Reset.
        /// </summary>
        private void DigitalAsset_Formats_Load(object sender, EventArgs e)
        {
            Reset();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Sets up the five grid columns in the order title, Original?, Resize?, Crop?, Watermark
        /// text. These positions are the column indexes used by the event handlers and
        /// FillInsertHandlers. Row keys are mapped to FormatID.
        /// </summary>
        private void InitializeComponent()
        {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalAsset_Formats));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.mrList = new Library.TreeRecorder();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 371);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 35);
            this.panel1.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(373, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(102, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "O&k";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // mrList
            // 
            this.mrList.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrList.BackColor = System.Drawing.Color.Transparent;
            this.mrList.CancelButtonVisible = false;
            this.mrList.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.DataFieldName = "Item_Name";
            columnHeader1.DataFieldType = FieldType.STRING;
            columnHeader1.DateDefault = "";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.UltraTextEditor;
            columnHeader1.Enabled = true;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 15;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Title of Format";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "New Format";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 150;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.DataFieldName = "";
            columnHeader2.DataFieldType = FieldType.STRING;
            columnHeader2.DateDefault = "";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.UltraCheckEditor;
            columnHeader2.Enabled = true;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(0));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Original?";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "1";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 60;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.DataFieldName = "Item_ID";
            columnHeader3.DataFieldType = FieldType.STRING;
            columnHeader3.DateDefault = "";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
            columnHeader3.Editor = EventClasses.EditControl.UltraCheckEditor;
            columnHeader3.Enabled = true;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = -1;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Resize?";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "0";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 50;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.DataFieldName = "";
            columnHeader4.DataFieldType = FieldType.STRING;
            columnHeader4.DateDefault = "";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader4.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader4.DropdownValues")));
            columnHeader4.Editor = EventClasses.EditControl.UltraCheckEditor;
            columnHeader4.Enabled = true;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = ((long)(999999999));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = -1;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Crop?";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "0";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 50;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.DataFieldName = "";
            columnHeader5.DataFieldType = FieldType.STRING;
            columnHeader5.DateDefault = "";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader5.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader5.DropdownValues")));
            columnHeader5.Editor = EventClasses.EditControl.UltraTextEditor;
            columnHeader5.Enabled = true;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = ((long)(999999999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = -1;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Watermark text";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 150;
            this.mrList.ColumnHeaders = new EventClasses.ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3,
                columnHeader4,
                columnHeader5};
            this.mrList.ColumnsVisible = true;
            this.mrList.DataSource = null;
            this.mrList.DataTable = "DAM_Categories";
            this.mrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mrList.DragDropEnabled = true;
            this.mrList.DragDropFreely = true;
            this.mrList.EnableRowDelete = true;
            this.mrList.EnableRowInsert = true;
            this.mrList.FooterHeight = 0;
            this.mrList.FooterVisible = false;
            this.mrList.HeaderHeight = 21;
            this.mrList.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrList.HorizontalScrollVisible = true;
            this.mrList.Location = new System.Drawing.Point(0, 0);
            this.mrList.MinimumHeight = 0;
            this.mrList.Name = "mrList";
            this.mrList.ParentGrandGrandKey = null;
            this.mrList.ParentGrandKey = null;
            this.mrList.ParentKey = null;
            this.mrList.PrimaryKey = "FormatID";
            this.mrList.RowCount = 0;
            this.mrList.RowHeight = 20;
            this.mrList.SecondaryKey = "";
            this.mrList.Size = new System.Drawing.Size(482, 406);
            this.mrList.TabIndex = 5;
            this.mrList.Title = "";
            this.mrList.TitleBarVisible = false;
            this.mrList.UseLineEditor = true;
            this.mrList.VerticalScrollVisible = true;
            this.mrList.Load += new System.EventHandler(this.mrList_Load);
            // 
            // DigitalAsset_Formats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mrList);
            this.Name = "DigitalAsset_Formats";
            this.Size = new System.Drawing.Size(482, 406);
            this.Load += new System.EventHandler(this.DigitalAsset_Formats_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
