/*
 * A Windows Forms control for viewing and editing one internal text blurb at a time for a stock
 * code. A combo lists the blurb types from StockLedger, and picking one loads that blurb's text
 * into a multiline editor. Edits set a dirty flag and raise ValueChanged. Switching type offers to
 * save first. SaveBlurb, or a caller of FillBlurbUpdateHandlers, turns the text into one insert or
 * update query on Stock_Biblio. StockCode must be non-blank before any text loads, since the
 * editor stays hidden while it is blank.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Commons;
using Database;
using FocusFAPInterfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinToolbars;
using Utilities;
using DatabaseHandlers = Database.DatabaseHandlers;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;

namespace NortaLor
{
    public class Stock_Blurbs_Internal : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Ledger used to list blurb types, read blurb text and run the save transaction.
        /// </summary>
        StockLedger stk = new StockLedger();

        /// <summary>
        /// Holds the blurb type id taken from the combo item's DataValue, not the combo position.
        /// </summary>
        private int selIndex;
        /// <summary>
        /// Dirty flag; it is cleared on every load, stock code change and query build.
        /// </summary>
        bool _modified;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private UltraTextEditor epBlurbs;
        private System.Windows.Forms.Panel panel1;
        private UltraComboEditor btnInternal;
        private System.Windows.Forms.Panel panel2;

        public Stock_Blurbs_Internal()
        {
            InitializeComponent();
            // One shared setting makes both the combo and the editor read-only together.
            var disabled = SharedRoutines.DisableStockEntries;
            btnInternal.Enabled = !disabled;
            epBlurbs.Enabled = !disabled;
            btnInternal.SelectionChanged += BtnInternal_SelectionChanged;

            LoadInternalBlurbs();
        }

        private void BtnInternal_SelectionChanged(object sender, EventArgs e)
        {
            // Runs before the new type is stored, so the prompt and save use the previous title
            // and type id.
            if (Stock_Code != null)
                if (Stock_Code.Trim() != "" && _modified  && selIndex >= 0)
                    if (ErrorLogger.ConfirmTrue($"'{this.SelectedTitle}' was modified. Would you like to save?"))
                        this.SaveBlurb();

            SelectedTitle = btnInternal.Text;
            // With no selected item the type becomes 0, which hides the editor.
            SelectedIndex = btnInternal.SelectedItem?.DataValue.ToInteger() ?? 0;
        }

        string Stock_Code = "";
        public string StockCode
        {
            get { return Stock_Code; }
            set
            {
                // Assigning the same code does nothing; a new code clears the dirty flag without
                // offering to save.
                if (value != Stock_Code)
                {
                    Stock_Code = value;
                    _modified = false;
                    if (btnInternal.Items.Count > 0)
                    {
                        // Re-selecting index 0 would not raise SelectionChanged, so the blurb is
                        // reloaded directly through SelectedIndex.
                        if (btnInternal.SelectedIndex == 0)
                            SelectedIndex = btnInternal.SelectedItem?.DataValue.ToInteger() ?? 0;
                        else
                            btnInternal.SelectedIndex = 0;
                    }
                }
            }
        }


        private event EventHandler nt;
        private void epBlurbs_ValueChanged(object sender, EventArgs e)
        {
            // Only positive type ids count as edits; loads in the SelectedIndex setter detach this
            // handler so loaded text is not flagged.
            if (selIndex > 0)
            {
                _modified = true;
                RaiseValueChanged();
            }
        }

        void RaiseValueChanged()
        {
            if (nt != null)
                nt(this, EventArgs.Empty);
        }

        /// <summary>
        /// Exposes the private nt delegate; RaiseValueChanged invokes it.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { nt += value; }
            remove { nt -= value; }
        }


        private void Stock_Blurbs_Internal_Load(object sender, EventArgs e)
        {
        }

      

        void LoadInternalBlurbs()
        {
            try
            {
                SharedRoutines.PopulateCombo(stk.getInternalBlurbTypes(), btnInternal, false);
                _modified = false;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        private void publicBlurb_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Gathers at most one query and runs it as a transaction, returning ExecuteTransaction's
        /// result; when nothing was modified the list is empty.
        /// </summary>
        bool SaveBlurb()
        {

            List<QueryHandler> qhs = new List<QueryHandler>();
            FillBlurbUpdateHandlers(qhs);

            return stk.DATABASE.ExecuteTransaction(qhs);
        }

        public string SelectedTitle { get; private set; }


        private int SelectedIndex
        {
            get { return selIndex; }
            set
            {
                selIndex = value;
                epBlurbs.Visible = false;
                // The editor is shown only for a positive type id with a non-blank stock code;
                // otherwise it stays hidden with its old text.
                if (selIndex > 0 && !string.IsNullOrWhiteSpace(StockCode))
                {
                    epBlurbs.Visible = true;
                    // Detached while loading so the assignment below does not mark the blurb
                    // modified.
                    epBlurbs.ValueChanged -= epBlurbs_ValueChanged;
                    this.epBlurbs.Value = stk.getStockBlurbText(Stock_Code, selIndex);
                    _modified = false;
                    epBlurbs.ValueChanged += epBlurbs_ValueChanged;
                }
                _modified = false;
            }
        }

        string BlurbCaption
        {
            get
            {
                return stk.getInternalBlurbCaption(selIndex);
            }
        }


        /// <summary>
        /// Public so a parent save can add this query to its own transaction list; the flag is
        /// cleared even when nothing was added.
        /// </summary>
        public void FillBlurbUpdateHandlers(List<QueryHandler> qhs)
        {
            AddBlurbHandler(qhs, epBlurbs, selIndex);
            _modified = false;
        }

        void AddBlurbHandler(List<QueryHandler> qhs, UltraTextEditor ep, int id)
        {
            if (_modified)
            {
                // Cleared before the query is built, so it stays cleared even if the later
                // transaction fails.
                _modified = false;
                if (id >= 0)
                {
                    QueryHandler stockb;
                    // An existing row is updated by stock code, type and company; otherwise a row
                    // is inserted with those three keys.
                    if (stk.BlurbExists(Stock_Code, id))
                    {
                        stockb = new QueryHandler("Stock_Biblio", QueryType.update);
                        stockb.AddWhereClause(Relation.none, Brackets.none, "StockCode", Condition.equals, Stock_Code,
                            Brackets.none, FieldType.txt);
                        stockb.AddWhereClause(Relation.and, Brackets.none, "BlurbType", Condition.equals, id,
                            Brackets.none);
                        stockb.AddWhereClause(Relation.and, Brackets.none, "CompanyRecNo", Condition.equals,
                            DatabaseHandlers.CompanyCode, Brackets.none);
                    }

                    else
                    {
                        stockb = new QueryHandler("Stock_Biblio", QueryType.insert);
                        stockb.AddParameter("StockCode", Stock_Code, FieldType.txt);
                        stockb.AddParameter("BlurbType", id);
                        stockb.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode);
                    }
                    var txt = ep.Text;
                    // Splits the plain text into twenty chunks of up to 250 characters. For
                    // example, 600 characters give 250, 250 and 100 in fields 1 to 3, and empty
                    // strings in fields 4 to 20. Text past 5000 characters is not in these fields.
                    for (int i = 1; i <= 20; i++)
                    {
                        var m = 250;
                        if( m > txt.Length)
                            m = txt.Length;

                        stockb.AddParameter($"BlurbField{i}", txt.Substring(0, m), FieldType.txt);
                        txt = txt.Substring(m, txt.Length - m);
                    }
                    // The editor's full value goes into both the RTF and FULL columns.
                    stockb.AddParameter("Blurb_RTF", ep.Value, FieldType.txt);
                    stockb.AddParameter("Blurb_FULL", ep.Value, FieldType.txt);
                    var blurbTextFormat = ep.Text.ParseBlurbTextFormat();
                    stockb.AddParameter("TextFormat", blurbTextFormat, FieldType.txt);
                    var oGen = new ONIX2_1();
                    // The type code is the blurb id converted by ONIX2_1 using its default screen
                    // type.
                    stockb.AddParameter("TypeCode", oGen.ConvertToOnixCode(id, oGen.DefaultOnixScreenType), FieldType.txt);
                    qhs.Add(stockb);

                }  //end of std stock blurbs.

               
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
         
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Stock_Blurbs_Internal));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.epBlurbs = new UltraTextEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnInternal = new UltraComboEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.epBlurbs)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnInternal)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "document_write_16.png");
            this.imageList1.Images.SetKeyName(1, "document_ok_16.png");
            this.imageList1.Images.SetKeyName(2, "document_star_16.png");
            // 
            // epBlurbs
            // 
            this.epBlurbs.AcceptsReturn = true;
            this.epBlurbs.AcceptsTab = true;
            this.epBlurbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epBlurbs.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.epBlurbs.Location = new Point(5, 5);
            this.epBlurbs.MaxLength = 999999999;
            this.epBlurbs.Multiline = true;
            this.epBlurbs.Name = "epBlurbs";
            this.epBlurbs.Size = new Size(856, 412);
            this.epBlurbs.TabIndex = 0;
            this.epBlurbs.Visible = false;
            this.epBlurbs.ValueChanged += new EventHandler(this.epBlurbs_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnInternal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new Size(866, 30);
            this.panel1.TabIndex = 1;
            // 
            // btnInternal
            // 
            this.btnInternal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInternal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.btnInternal.Location = new Point(5, 5);
            this.btnInternal.Name = "btnInternal";
            this.btnInternal.Size = new Size(856, 21);
            this.btnInternal.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.epBlurbs);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new Size(866, 422);
            this.panel2.TabIndex = 2;
            // 
            // Stock_Blurbs_Internal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Stock_Blurbs_Internal";
            this.Size = new Size(866, 452);
            this.Load += new EventHandler(this.Stock_Blurbs_Internal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epBlurbs)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnInternal)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
