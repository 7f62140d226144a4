using System.Windows.Forms;
using Infragistics.Win.Misc;
using Library;
using DataType = FocusFAPInterfaces.FieldType;
using EntryType = InputPrompt.EntryType;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace NortaLor
{
    // The first commit declares the fields (Prefer_Others_SOP.cs) but holds no designer code. The
    // sales-order preferences are stored in SOP_Prefers (the table SOP_Release and
    // Prefer_Others_CRM bind to). The first commit names no other SOP_Prefers column, so the
    // column names below follow each field's name and the lists the constructor fills.
    // Five sections: general, despatch, documents, returns, other (with the e-mail bodies).
    partial class Prefer_Others_SOP
    {
        private const string SopTable = "SOP_Prefers";

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboDocTypes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnLoadMsg = new UltraButton();
            this.btnSaveMsg = new UltraButton();
            this.txtBody = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();

            this.ultraLabel10 = DesignLabel("ultraLabel10", "Sales order processing preferences", 6, 4, 400);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);

            #region Section 1: general
            this.ultraGroupBox1 = DesignGroup("ultraGroupBox1", "Order entry", 160);
            this.entryPack1 = DesignEntry("entryPack1", "SOP_Copy", DataType.Numeric_Field, EntryType.Numeric_Int, "Default copies of documents:", 0, this.ultraGroupBox1);
            this.entryPack12 = DesignEntry("entryPack12", "AllowFWDOrders", DataType.DBBool, EntryType.Bool, "Allow forward-dated orders", 1, this.ultraGroupBox1);
            this.entryPack2 = DesignEntry("entryPack2", "AllowBWDOrders", DataType.DBBool, EntryType.Bool, "Allow backward-dated orders", 2, this.ultraGroupBox1);
            this.entryPack5 = DesignEntry("entryPack5", "ReserveOnEntry", DataType.DBBool, EntryType.Bool, "Reserve stock when orders are entered", 3, this.ultraGroupBox1);
            this.entryPack3 = DesignEntry("entryPack3", "CreditLimitWarn", DataType.DBBool, EntryType.Bool, "Warn when an order takes a customer over the credit limit", 4, this.ultraGroupBox1);
            this.ultraGroupBox2 = DesignGroup("ultraGroupBox2", "Disk files", 80);
            this.chkCSV = DesignEntry("chkCSV", "CSV_Export", DataType.DBBool, EntryType.Bool, "Write released orders to a disk file", 0, this.ultraGroupBox2);
            this.mbCSV = DesignEntry("mbCSV", "CSV_Type", DataType.JoinKey, EntryType.ComboBox, "Disk file type:", 1, this.ultraGroupBox2);
            this.ultraGroupBox3 = DesignGroup("ultraGroupBox3", "Order numbering", 60);
            this.entryPack13 = DesignEntry("entryPack13", "SOP_Prefix", DataType.String_Field, EntryType.Text_Mixed, "Order reference prefix:", 0, this.ultraGroupBox3);
            DesignPage(this.ultraTabPageControl1, "ultraTabPageControl1", this.ultraGroupBox1, this.ultraGroupBox2, this.ultraGroupBox3);
            #endregion

            #region Section 2: despatch and delivery
            this.ultraGroupBox6 = DesignGroup("ultraGroupBox6", "Picking and despatch", 130);
            this.entryPack18 = DesignEntry("entryPack18", "PrintPickOnRelease", DataType.DBBool, EntryType.Bool, "Print picking notes when orders are released", 0, this.ultraGroupBox6);
            this.entryPack21 = DesignEntry("entryPack21", "PrintDelvOnDespatch", DataType.DBBool, EntryType.Bool, "Print delivery notes when orders are despatched", 1, this.ultraGroupBox6);
            this.entryPack22 = DesignEntry("entryPack22", "UpdStockOnDespatch", DataType.DBBool, EntryType.Bool, "Update stock quantities on despatch", 2, this.ultraGroupBox6);
            this.entryPack23 = DesignEntry("entryPack23", "AllowPartDespatch", DataType.DBBool, EntryType.Bool, "Allow part despatch of order lines", 3, this.ultraGroupBox6);
            this.ultraGroupBox10 = DesignGroup("ultraGroupBox10", "Postage", 105);
            this.epPostageNC = DesignEntry("epPostageNC", "PostageNC", DataType.FString, EntryType.Lookup, "Postage nominal code:", 0, this.ultraGroupBox10);
            this.epPostageNC.FinderType = EventClasses.FinderPadType.clsAccountsFinder;
            this.epPostageNC.LookupTable = "Accounts_NLA";
            this.epPostageNC.LookupField1 = "AcctCode";
            this.epPostageNC.LookupField2 = "AcctName";
            this.epPostageTax = DesignEntry("epPostageTax", "PostageTax", DataType.JoinKey, EntryType.ComboBox, "Postage VAT code:", 1, this.ultraGroupBox10);
            this.entryPack29 = DesignEntry("entryPack29", "PostageByWeight", DataType.DBBool, EntryType.Bool, "Charge postage by weight", 2, this.ultraGroupBox10);
            this.ultraGroupBox11 = DesignGroup("ultraGroupBox11", "Electronic delivery notes", 105);
            this.chkeDelv = DesignEntry("chkeDelv", "eDelivery", DataType.DBBool, EntryType.Bool, "Send delivery notes electronically", 0, this.ultraGroupBox11);
            this.txteFolder = DesignEntry("txteFolder", "eDelvFolder", DataType.String_Field, EntryType.Folder_Box, "Delivery note folder:", 1, this.ultraGroupBox11);
            this.txteRen = DesignEntry("txteRen", "eDelvRename", DataType.String_Field, EntryType.Text_Mixed, "Rename delivery note files to:", 2, this.ultraGroupBox11);
            DesignPage(this.ultraTabPageControl2, "ultraTabPageControl2", this.ultraGroupBox6, this.ultraGroupBox10, this.ultraGroupBox11);
            #endregion

            #region Section 3: document report files and copies
            this.ultraGroupBox12 = DesignGroup("ultraGroupBox12", "Document report files", 300);
            this.ultraLabel13 = DesignLabel("ultraLabel13", "Report file", 150, 18, 200);
            this.ultraLabel14 = DesignLabel("ultraLabel14", "Copies", 520, 18, 60);
            this.ultraGroupBox12.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox12.Controls.Add(this.ultraLabel14);
            this.ultraLabel3 = DesignLabel("ultraLabel3", "Invoice:", 10, 40);
            this.cboCryst1 = DesignDocument("cboCryst1", "INV_Doc", this.ultraLabel3, 40);
            this.entryPack44 = DesignCopies("entryPack44", "INV_Copy", 40);
            this.ultraLabel4 = DesignLabel("ultraLabel4", "Credit note:", 10, 66);
            this.cboCryst2 = DesignDocument("cboCryst2", "CRE_Doc", this.ultraLabel4, 66);
            this.entryPack45 = DesignCopies("entryPack45", "CRE_Copy", 66);
            this.ultraLabel5 = DesignLabel("ultraLabel5", "Proforma:", 10, 92);
            this.cboCryst3 = DesignDocument("cboCryst3", "PRO_Doc", this.ultraLabel5, 92);
            this.entryPack46 = DesignCopies("entryPack46", "PRO_Copy", 92);
            this.ultraLabel6 = DesignLabel("ultraLabel6", "Picking note:", 10, 118);
            this.cboCryst4 = DesignDocument("cboCryst4", "PCK_Doc", this.ultraLabel6, 118);
            this.entryPack47 = DesignCopies("entryPack47", "PCK_Copy", 118);
            this.ultraLabel7 = DesignLabel("ultraLabel7", "Delivery note:", 10, 144);
            this.cboCryst5 = DesignDocument("cboCryst5", "DEL_Doc", this.ultraLabel7, 144);
            this.entryPack48 = DesignCopies("entryPack48", "DEL_Copy", 144);
            this.ultraLabel9 = DesignLabel("ultraLabel9", "Order acknowledgement:", 10, 170);
            this.cboCryst6 = DesignDocument("cboCryst6", "ACK_Doc", this.ultraLabel9, 170);
            this.entryPack49 = DesignCopies("entryPack49", "ACK_Copy", 170);
            this.ultraLabel11 = DesignLabel("ultraLabel11", "Electronic delivery note:", 10, 196);
            this.cboCryst7 = DesignDocument("cboCryst7", "eDEL_Doc", this.ultraLabel11, 196);
            this.cboRetns = DesignEntry("cboRetns", "RETN_Doc", DataType.JoinKey, EntryType.ComboBox, "Returns approval letter:", 8, this.ultraGroupBox12);
            this.cboInvLabel = DesignEntry("cboInvLabel", "LBL_Doc", DataType.JoinKey, EntryType.ComboBox, "Invoice address labels:", 9, this.ultraGroupBox12);
            DesignPage(this.ultraTabPageControl3, "ultraTabPageControl3", this.ultraGroupBox12);
            #endregion

            #region Section 4: returns, approvals and inspection copies
            this.ultraGroupBox9 = DesignGroup("ultraGroupBox9", "Returns, approvals and inspection copies", 210);
            this.cboReason = DesignEntry("cboReason", "RetReason", DataType.JoinKey, EntryType.ComboBox, "Default return reason:", 0, this.ultraGroupBox9);
            this.entryPack33 = DesignEntry("entryPack33", "RetDays", DataType.Numeric_Field, EntryType.Numeric_Int, "Days allowed for returns:", 1, this.ultraGroupBox9);
            this.entryPack8 = DesignEntry("entryPack8", "RetRestock", DataType.DBBool, EntryType.Bool, "Put returned items back into stock", 2, this.ultraGroupBox9);
            this.cboApproval = DesignEntry("cboApproval", "ApprovalSaleType", DataType.JoinKey, EntryType.ComboBox, "Sale type of approval orders:", 3, this.ultraGroupBox9);
            this.entryPack16 = DesignEntry("entryPack16", "ApprovalDays", DataType.Numeric_Field, EntryType.Numeric_Int, "Approval period (days):", 4, this.ultraGroupBox9);
            this.cboInspection = DesignEntry("cboInspection", "InspectionSaleType", DataType.JoinKey, EntryType.ComboBox, "Sale type of inspection copies:", 5, this.ultraGroupBox9);
            this.entryPack4 = DesignEntry("entryPack4", "InspectionDays", DataType.Numeric_Field, EntryType.Numeric_Int, "Inspection period (days):", 6, this.ultraGroupBox9);
            DesignPage(this.ultraTabPageControl4, "ultraTabPageControl4", this.ultraGroupBox9);
            #endregion

            #region Section 5: other options, release defaults and e-mail bodies
            this.ultraGroupBox5 = DesignGroup("ultraGroupBox5", "Other options", 210);
            this.entryPack15 = DesignEntry("entryPack15", "ShowStockWarn", DataType.DBBool, EntryType.Bool, "Warn when ordered stock is not available", 0, this.ultraGroupBox5);
            this.entryPack7 = DesignEntry("entryPack7", "AllowZeroPrice", DataType.DBBool, EntryType.Bool, "Allow order lines with a zero price", 1, this.ultraGroupBox5);
            this.entryPack7.Load += new System.EventHandler(this.entryPack7_Load);
            this.entryPack14 = DesignEntry("entryPack14", "UseDueDates", DataType.DBBool, EntryType.Bool, "Use required-by dates on orders", 2, this.ultraGroupBox5);
            this.entryPack11 = DesignEntry("entryPack11", "KeepBackOrders", DataType.DBBool, EntryType.Bool, "Keep unfulfilled lines as back orders", 3, this.ultraGroupBox5);
            this.entryPack10 = DesignEntry("entryPack10", "ConsolidateInv", DataType.DBBool, EntryType.Bool, "Consolidate a customer's orders on one invoice", 4, this.ultraGroupBox5);
            this.entryPack9 = DesignEntry("entryPack9", "EmailDocuments", DataType.DBBool, EntryType.Bool, "E-mail released documents to customers", 5, this.ultraGroupBox5);
            this.entryPack17 = DesignEntry("entryPack17", "SuperSedeWarn", DataType.DBBool, EntryType.Bool, "Warn when an ordered title is superseded", 6, this.ultraGroupBox5);
            this.ultraGroupBox4 = DesignGroup("ultraGroupBox4", "Release defaults", 105);
            this.cboSource = DesignEntry("cboSource", "OrderSource", DataType.JoinKey, EntryType.ComboBox, "Default order source:", 0, this.ultraGroupBox4);
            this.cboSpool = DesignEntry("cboSpool", "SpoolType", DataType.JoinKey, EntryType.ComboBox, "Default spool type:", 1, this.ultraGroupBox4);
            this.entryPack6 = DesignEntry("entryPack6", "ReleaseBatch", DataType.Numeric_Field, EntryType.Numeric_Int, "Documents per release batch:", 2, this.ultraGroupBox4);

            // E-mail body per document type (read and written by Load/SaveEmailBody, not by the
            // entry processor).
            this.cboDocTypes.Name = "cboDocTypes";
            this.cboDocTypes.Location = new Point(6, 4);
            this.cboDocTypes.Size = new Size(260, 21);
            this.cboDocTypes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.btnLoadMsg.Name = "btnLoadMsg";
            this.btnLoadMsg.Text = "Reload";
            this.btnLoadMsg.Enabled = false;
            this.btnLoadMsg.Location = new Point(272, 3);
            this.btnLoadMsg.Size = new Size(80, 23);
            this.btnLoadMsg.Click += new System.EventHandler(this.btnLoadMsg_Click);
            this.btnSaveMsg.Name = "btnSaveMsg";
            this.btnSaveMsg.Text = "Save";
            this.btnSaveMsg.Enabled = false;
            this.btnSaveMsg.Location = new Point(358, 3);
            this.btnSaveMsg.Size = new Size(80, 23);
            this.btnSaveMsg.Click += new System.EventHandler(this.btnSaveMsg_Click);
            this.panel1.Name = "panel1";
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(600, 30);
            this.panel1.Controls.Add(this.cboDocTypes);
            this.panel1.Controls.Add(this.btnLoadMsg);
            this.panel1.Controls.Add(this.btnSaveMsg);
            this.txtBody.Name = "txtBody";
            this.txtBody.Multiline = true;
            this.txtBody.ScrollBars = ScrollBars.Vertical;
            this.txtBody.Enabled = false;
            this.txtBody.Dock = DockStyle.Fill;
            this.txtBody.TextChanged += new System.EventHandler(this.txtBody_TextChanged);
            this.groupPanel1 = DesignGroup("groupPanel1", "E-mail body by document type", 200);
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
            this.groupPanel1.Controls.Add(this.txtBody);
            this.groupPanel1.Controls.Add(this.panel1);
            DesignPage(this.ultraTabPageControl5, "ultraTabPageControl5", this.ultraGroupBox5, this.ultraGroupBox4, this.groupPanel1);
            #endregion

            #region tabSects
            Infragistics.Win.UltraWinTabControl.UltraTab[] tabs = new Infragistics.Win.UltraWinTabControl.UltraTab[5];
            Infragistics.Win.UltraWinTabControl.UltraTabPageControl[] pages = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl[] {
                this.ultraTabPageControl1, this.ultraTabPageControl2, this.ultraTabPageControl3, this.ultraTabPageControl4, this.ultraTabPageControl5 };
            string[] titles = new string[] { "General", "Despatch", "Documents", "Returns", "Other" };
            this.tabSects.Controls.Add(this.ultraTabSharedControlsPage1);
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i] = new Infragistics.Win.UltraWinTabControl.UltraTab();
                tabs[i].TabPage = pages[i];
                tabs[i].Text = titles[i];
                this.tabSects.Controls.Add(pages[i]);
            }
            this.tabSects.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabSects.Tabs.AddRange(tabs);
            this.tabSects.Name = "tabSects";
            this.tabSects.Dock = DockStyle.Fill;
            this.tabSects.Size = new Size(666, 478);
            #endregion

            this.Controls.Add(this.tabSects);
            this.Name = "Prefer_Others_SOP";
            this.Size = new Size(666, 478);
            this.Load += new System.EventHandler(this.Prefer_Others_SOP_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region Designer helpers
        private static UltraLabel DesignLabel(string name, string text, int x, int y, int width = 140)
        {
            UltraLabel label = new UltraLabel();
            label.Name = name;
            label.Text = text;
            label.Location = new Point(x, y + 3);
            label.Size = new Size(width, 18);
            return label;
        }

        private static UltraGroupBox DesignGroup(string name, string text, int height)
        {
            UltraGroupBox group = new UltraGroupBox();
            group.Name = name;
            group.Text = text;
            group.Dock = DockStyle.Top;
            group.Size = new Size(666, height);
            return group;
        }

        /// <summary>Groups dock top in the given order.</summary>
        private static void DesignPage(Infragistics.Win.UltraWinTabControl.UltraTabPageControl page, string name, params Control[] groups)
        {
            page.Name = name;
            for (int i = groups.Length - 1; i >= 0; i--)
            {
                page.Controls.Add(groups[i]);
            }
        }

        /// <summary>One SOP_Prefers entry on line <paramref name="line"/> of its group.</summary>
        private static EntryPack DesignEntry(string name, string field, DataType dataType, EntryType type, string label, int line, Control group)
        {
            EntryPack entry = new EntryPack();
            entry.Name = name;
            entry.DataTableName = SopTable;
            entry.DataFieldName = field;
            entry.DataFieldType = dataType;
            entry.FieldType = type;
            entry.LabelText = label;
            entry.EditorLeftMargin = 220;
            entry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            entry.Location = new Point(6, 20 + line * 26);
            entry.Size = new Size(640, 23);
            group.Controls.Add(entry);
            return entry;
        }

        /// <summary>A report-file combo captioned by the label beside it.</summary>
        private EntryPack DesignDocument(string name, string field, UltraLabel caption, int y)
        {
            EntryPack entry = DesignEntry(name, field, DataType.JoinKey, EntryType.ComboBox, "", 0, this.ultraGroupBox12);
            entry.LabelVisible = false;
            entry.Location = new Point(150, y);
            entry.Size = new Size(360, 23);
            this.ultraGroupBox12.Controls.Add(caption);
            return entry;
        }

        private EntryPack DesignCopies(string name, string field, int y)
        {
            EntryPack entry = DesignEntry(name, field, DataType.Numeric_Field, EntryType.Numeric_Int, "", 0, this.ultraGroupBox12);
            entry.LabelVisible = false;
            entry.Location = new Point(520, y);
            entry.Size = new Size(60, 23);
            return entry;
        }
        #endregion
    }
}
