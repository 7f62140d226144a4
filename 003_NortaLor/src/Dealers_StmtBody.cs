/*
 * A WinForms control for editing the statement email body stored on a dealer record, with side
 * buttons that insert placeholder tokens into the text. ForSales must be set before AccountCode,
 * because the Ledger is only created in the ForSales setter; without it, LoadRecord's call fails
 * inside its try and sets loadFailed. Setting AccountCode reloads the text, and every edit raises
 * ValueChanged. FillInsertHandlers adds a pending update to the caller's list. The copy button
 * writes the same body to other records chosen by editable criteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using DevComponents.DotNetBar;
using Library;
using Utilities;

namespace NortaLor
{
    public class Dealers_StmtBody : UserControl
    {
        private Ledger ControlLedger;
        string acctCode = "";
        /// <summary>
        /// Set when the load throws. The box has already been cleared by then, so
        /// FillInsertHandlers refuses to save rather than overwrite the stored body with empty
        /// text.
        /// </summary>
        bool loadFailed = false;

        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStmtBody;
        private Panel panel1;
        private ItemPanel itemPanel1;
        private ButtonItem btnDuplicate;
        private ItemContainer icFunctions;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;

        public Dealers_StmtBody()
        {
            InitializeComponent();
            // Stays disabled until LoadRecord finds a matching row.
            btnDuplicate.Enabled = false;
            // Every sub item shares one handler, and the sender tells which button was clicked.
            foreach(ButtonItem itm in icFunctions.SubItems)
                itm.Click += new EventHandler(btnFunc_Click);
            txtStmtBody.TextChanged += new EventHandler(_processor_EntryModified);
            btnDuplicate.Click += new EventHandler(btnDuplicate_Click);
        }

        /// <summary>
        /// Private backing delegate behind the explicit ValueChanged accessors; RaiseValueChanged
        /// invokes it.
        /// </summary>
        event EventHandler mm = null;
        public event EventHandler ValueChanged
        {
            add { mm += value; }
            remove { mm -= value; }
        }

        void btnFunc_Click(object sender, EventArgs e)
        {
            // The button caption (for example "0: Current Date") goes through StripText, and the
            // result is wrapped in braces as a token that replaces the current selection.
            string strFunc = String.Format("{0}", ((ButtonItem)sender).Text.StripText(":", false, false));
            txtStmtBody.SelectedText = "{" + strFunc + "}";
            txtStmtBody.Focus();
            // Leaves nothing selected after the insert, so the next keystroke does not overwrite
            // the token.
            txtStmtBody.SelectionLength = 0;
        }

        void _processor_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        void RaiseValueChanged()
        {
            if (mm != null)
                mm(this, EventArgs.Empty);
        }

        internal bool ForSales
        {
            get { return ControlLedger.ForSalesLedger; }
            // Each set builds a new Ledger. The getter reads it back, so reading ForSales before
            // any set dereferences null.
            set { ControlLedger = new Ledger(value); }
        }

        public string AccountCode
        {
            get { return acctCode; }
            set
            {
                acctCode = value;
                LoadRecord();
            }
        }

        void LoadRecord()
        {
            // Resets state first, so a blank code or a failed lookup leaves an empty box and a
            // disabled copy button.
            btnDuplicate.Enabled = false;
            loadFailed = false;
            txtStmtBody.Text = "";
            if (acctCode == null || acctCode.Trim() == "")
                return;

            try
            {
                DataSet ds = ControlLedger.getDealerRecord(acctCode);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        btnDuplicate.Enabled = true;
                        // Only the first matching row is used.
                        DataRow dr = ds.Tables[0].Rows[0];
                        txtStmtBody.Text = dr["StatementBody"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                loadFailed = true;
                ErrorLogger.Prompt("Failed to load the statement email body.\r\n" + ex.Message);
            }
        }

        internal void FillInsertHandlers(List<QueryHandler> qhs)
        {
            // Checks run before anything is added, so a rejected body or a failed load throws and
            // leaves qhs unchanged.
            if (!ValidateStmtBody())
                throw new Exception("A function error was found in the statement email body.");
            if (loadFailed)
                throw new Exception("The statement email body could not be loaded.");

            // Builds an UPDATE of Dealers filtered by company and account code. It is only queued
            // here, and the caller runs it.
            QueryHandler qh = new QueryHandler("Dealers", FocusFAPInterfaces.QueryType.Update);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.None, FocusFAPInterfaces.Brackets.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equal, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.UInteger);
            qh.AddWhereClause(FocusFAPInterfaces.Relation.And, FocusFAPInterfaces.Brackets.None, "Code", FocusFAPInterfaces.Condition.Equal, this.acctCode, FocusFAPInterfaces.Brackets.None, FocusFAPInterfaces.FieldType.Text);
            qh.AddParameter("StatementBody", this.txtStmtBody.Text, FocusFAPInterfaces.FieldType.Text);
            qhs.Add(qh);
        }

        void btnDuplicate_Click(object sender, EventArgs e)
        {
            if (ValidateStmtBody())
            {
                InputPrompter input = new InputPrompter();
                string sMsg = "You are about to copy the statement body to other records.\r\nProceed?\r\n\r\n(You may modify the record criteria below)";
                string sCond = "Code <> '{0}' and (AcctType = 'CT' or AcctType = '{1}')";
                // Quotes are doubled for the criteria text. Code O'Neil on the sales ledger gives:
                // Code <> 'O''Neil' and (AcctType = 'CT' or AcctType = 'SL').
                string code = (this.acctCode ?? "").Replace("'", "''");
                string acType;
                if (ForSales) acType = "SL";
                else acType = "PL";

                string s = InputPrompt.InputPrompts.InputCriteria(input, sMsg, String.Format(sCond, code, acType), EventClasses.FinderPadType.Criteria, "Dealers", "Code", "Company");

                // A null result means the prompt was cancelled, so nothing is written.
                if (s != null)
                {
                    // Uses the criteria as the user left them in the prompt, not the default
                    // string.
                    if (ControlLedger.UpdateStatementBody(s, this.txtStmtBody.Text))
                        ErrorLogger.ShowTip("Successfully updated.", this.itemPanel1);
                    else
                        ErrorLogger.Prompt("Failed to update statement messages.");
                }
            }
            else
            {
                ErrorLogger.Prompt("A function error was found in the statement email body.");
            }
        }

        bool ValidateStmtBody()
        {
            try
            {
                // The parsed result is discarded. Only whether ParseStatementBody throws decides
                // validity, and any exception counts as invalid.
                string a = ControlLedger.ParseStatementBody(this.acctCode, this.txtStmtBody.Text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The text box caps the body at 5000 characters, and the ten token
        /// buttons are listed in caption order 0 to 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtStmtBody = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.btnDuplicate = new DevComponents.DotNetBar.ButtonItem();
            this.icFunctions = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStmtBody
            // 
            this.txtStmtBody.Border.Class = "TextBoxBorder";
            this.txtStmtBody.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStmtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStmtBody.Location = new System.Drawing.Point(156, 0);
            this.txtStmtBody.MaxLength = 5000;
            this.txtStmtBody.Multiline = true;
            this.txtStmtBody.Name = "txtStmtBody";
            this.txtStmtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStmtBody.Size = new System.Drawing.Size(504, 378);
            this.txtStmtBody.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.itemPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 378);
            this.panel1.TabIndex = 4;
            // 
            // itemPanel1
            // 
            this.itemPanel1.AutoScroll = true;
            this.itemPanel1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.itemPanel1.BackgroundStyle.BackColorGradientAngle = 90;
            this.itemPanel1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.itemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.itemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel1.BackgroundStyle.Class = "";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDuplicate,
            this.icFunctions});
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(156, 378);
            this.itemPanel1.TabIndex = 2;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDuplicate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDuplicate.Image = global::NortaLor.Properties.Resources.document_copy;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.Text = "Copy to other records";
            // 
            // icFunctions
            // 
            this.icFunctions.BackgroundStyle.Class = "";
            this.icFunctions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.icFunctions.BeginGroup = true;
            this.icFunctions.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.icFunctions.Name = "icFunctions";
            this.icFunctions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem1,
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem9,
            this.buttonItem8,
            this.buttonItem10,
            this.buttonItem11});
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.HotFontBold = true;
            this.buttonItem2.Image = global::NortaLor.Properties.Resources.calendar1;
            this.buttonItem2.ImagePaddingHorizontal = 12;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "0: Current Date";
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.HotFontBold = true;
            this.buttonItem3.Image = global::NortaLor.Properties.Resources.Time;
            this.buttonItem3.ImagePaddingHorizontal = 12;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "1: Current Time";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.HotFontBold = true;
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem1.ImagePaddingHorizontal = 12;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "2: Mail Name";
            // 
            // buttonItem5
            // 
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.HotFontBold = true;
            this.buttonItem5.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem5.ImagePaddingHorizontal = 12;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "3: Company Name";
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.HotFontBold = true;
            this.buttonItem6.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem6.ImagePaddingHorizontal = 12;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "4: Label Address";
            // 
            // buttonItem7
            // 
            this.buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem7.HotFontBold = true;
            this.buttonItem7.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem7.ImagePaddingHorizontal = 12;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "5: Aged Amount";
            // 
            // buttonItem9
            // 
            this.buttonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem9.HotFontBold = true;
            this.buttonItem9.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem9.ImagePaddingHorizontal = 12;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "6: Aged Amount (FX)";
            // 
            // buttonItem8
            // 
            this.buttonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem8.HotFontBold = true;
            this.buttonItem8.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem8.ImagePaddingHorizontal = 12;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "7: Aged Forex Rate";
            // 
            // buttonItem10
            // 
            this.buttonItem10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem10.HotFontBold = true;
            this.buttonItem10.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem10.ImagePaddingHorizontal = 12;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "8: Aged As At Date";
            // 
            // buttonItem11
            // 
            this.buttonItem11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem11.HotFontBold = true;
            this.buttonItem11.Image = global::NortaLor.Properties.Resources.table1;
            this.buttonItem11.ImagePaddingHorizontal = 12;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "9: Aged Days";
            // 
            // Dealers_StmtBody
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtStmtBody);
            this.Controls.Add(this.panel1);
            this.Name = "Dealers_StmtBody";
            this.Size = new System.Drawing.Size(660, 378);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
