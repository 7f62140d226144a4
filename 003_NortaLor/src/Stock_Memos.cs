/*
 * A user control for editing a stock record's memo, note and two display flags. Setting StockCode
 * loads the first matching row from the ledger into the controls. Any edit raises ValueChanged.
 * FillQueryHandlers later hands the host an update query built from the current control values.
 * The memo spans two database columns: it is joined on load and split at 255 characters on save.
 */
using System;
using FocusFAPInterfaces;

using System.Windows.Forms;
using System.Data;
using Database;
using Utilities;

namespace NortaLor
{
    public class Stock_Memos : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Supplies the DataSet that LoadRecords reads for the current stock code.
        /// </summary>
        private StockLedger ControlLedger;
        #region Control declarations
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMemo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMemo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;

        #endregion

        /// <summary>
        /// Starts empty, and LoadRecords and the update's Code filter both read it, so the
        /// StockCode setter should run before either is used.
        /// </summary>
        private string Stock_Code = "";

        public Stock_Memos()
        {
            // This call is required by the Windows Forms Designer.
            InitializeComponent();

            ControlLedger = new StockLedger();

            #region Modified event registrations
            // All four controls feed one handler, so a host subscribed to ValueChanged hears about
            // any edit; LoadRecords writes these same controls and so can raise it too.
            chkMemo.CheckedChanged += new EventHandler(_processor_EntryModified);
            chkNotes.CheckedChanged += new EventHandler(_processor_EntryModified);

            txtMemo.TextChanged += new EventHandler(_processor_EntryModified);
            txtNotes.TextChanged += new EventHandler(_processor_EntryModified);
            #endregion
        }

        #region Entry modified handling
        public event System.EventHandler ValueChanged;

        private void _processor_EntryModified(object sender, System.EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            // With no subscribers the event is null, and raising it without this check would
            // throw.
            if (ValueChanged != null)
            {
                //raise the event
                ValueChanged(this, System.EventArgs.Empty);
            }
        }
        #endregion    

        #region Query handlers
        /// <summary>
        /// The property builds a new handler on each read, so the handler added here captures the
        /// control values as they are at this call, not at save time.
        /// </summary>
        internal void FillQueryHandlers(System.Collections.Generic.List<QueryHandler> qhs)
        {
            qhs.Add(StockUpdateHandler);
        }
        #endregion

        internal string StockCode
        {
            get { return Stock_Code; }
            // Every assignment reloads, even one with the same code, which discards unsaved edits
            // in the controls.
            set
            {
                Stock_Code = value;
                LoadRecords();
            }
        }

        private void LoadRecords()
        {
            DataSet StockSet = ControlLedger.getStockRecord(StockCode);

            // With no table or no row, the controls keep their earlier values, so a code with no
            // record still shows the previous record's text.
            if (StockSet.Tables.Count > 0)
            {
                //If the number of rows > 0 then a stock record was found.
                if (StockSet.Tables[0].Rows.Count > 0)
                {
                    DataRow StockRow = StockSet.Tables[0].Rows[0];
                    // Rejoins the memo split across two columns on save; a 300-character memo
                    // comes back as 255 plus 45.
                    txtMemo.Text = StockRow["Memo"].ToString() + StockRow["Memo2"].ToString();
                    txtNotes.Text = StockRow["Note"].ToString();
                    // Convert.ToBoolean on a string accepts only "True" or "False" in any case;
                    // text such as "1" throws a FormatException.
                    chkMemo.Checked = Convert.ToBoolean(StockRow["ShowMemo"].ToString());
                    chkNotes.Checked = Convert.ToBoolean(StockRow["ScrollNote"].ToString());
                }
            }
        }

        private QueryHandler StockUpdateHandler
        {
            get
            {
                // A fresh Update query is built on each access from the current code, company and
                // control state.
                QueryHandler StockUpdateHandler = new QueryHandler("Stock_Rec", QueryType.Update);
                // The Code and CompanyRecNo filters together limit the update to this company's
                // record for the stock code.
                StockUpdateHandler.AddWhereClause(Relation.None, Brackets.None, "Code", Condition.Equal, Stock_Code, Brackets.None, FieldType.FldText);
                StockUpdateHandler.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, 
                                    Brackets.None,FieldType.FldNumeric);

                string memo = "", memo2 = "";
                // The text box allows 510 characters, so two 255-character columns hold all of it;
                // a 300-character memo saves 255 to Memo and 45 to Memo2, and a shorter one leaves
                // Memo2 empty.
                if (txtMemo.Text.Length > 255)
                {
                    memo = txtMemo.Text.Substring(0, 255);
                    memo2 = txtMemo.Text.Substring(255, txtMemo.Text.Length - 255);
                }
                else
                {
                    memo = txtMemo.Text;
                }
                StockUpdateHandler.AddParameter("Memo", memo, FieldType.FldText);
                StockUpdateHandler.AddParameter("Memo2", memo2, FieldType.FldText);
                StockUpdateHandler.AddParameter("Note", txtNotes.Text, FieldType.FldText);
                // The flags go in as booleans, matching the strings that LoadRecords converts
                // back.
                StockUpdateHandler.AddParameter("ShowMemo", chkMemo.Checked, FieldType.FldBoolean);
                StockUpdateHandler.AddParameter("ScrollNote", chkNotes.Checked, FieldType.FldBoolean);

                return StockUpdateHandler;
            }
        }
 
        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkMemo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox9
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox9.Appearance = appearance1;
            this.ultraGroupBox9.Controls.Add(this.chkMemo);
            this.ultraGroupBox9.Controls.Add(this.txtMemo);
            this.ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox9.Location = new System.Drawing.Point(0, 61);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(810, 499);
            this.ultraGroupBox9.TabIndex = 14;
            this.ultraGroupBox9.Text = "Account Memo";
            // 
            // chkMemo
            // 
            this.chkMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMemo.BackColor = System.Drawing.Color.Transparent;
            this.chkMemo.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkMemo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.chkMemo.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkMemo.Location = new System.Drawing.Point(3, 475);
            this.chkMemo.Name = "chkMemo";
            this.chkMemo.Size = new System.Drawing.Size(804, 23);
            this.chkMemo.TabIndex = 61;
            this.chkMemo.Text = "Always show the Memo on account access.";
            // 
            // txtMemo
            // 
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtMemo.Location = new System.Drawing.Point(3, 16);
            this.txtMemo.MaxLength = 510;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMemo.Size = new System.Drawing.Size(804, 450);
            this.txtMemo.TabIndex = 60;
            // 
            // ultraGroupBox4
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.chkNotes);
            this.ultraGroupBox4.Controls.Add(this.txtNotes);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(810, 61);
            this.ultraGroupBox4.TabIndex = 13;
            this.ultraGroupBox4.Text = "Account Notes";
            // 
            // chkNotes
            // 
            this.chkNotes.BackColor = System.Drawing.Color.Transparent;
            this.chkNotes.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkNotes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.chkNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNotes.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.chkNotes.Location = new System.Drawing.Point(3, 37);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(804, 21);
            this.chkNotes.TabIndex = 61;
            this.chkNotes.Text = "Always show the Note on account access.";
            // 
            // txtNotes
            // 
            this.txtNotes.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNotes.Location = new System.Drawing.Point(3, 16);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(804, 21);
            this.txtNotes.TabIndex = 60;
            // 
            // Stock_Memos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBox9);
            this.Controls.Add(this.ultraGroupBox4);
            this.Name = "Stock_Memos";
            this.Size = new System.Drawing.Size(810, 560);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
