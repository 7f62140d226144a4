/*
 * Lets the user move one transaction record from its current product code to a new one picked from
 * a product lookup. The caller supplies the record number, current code, a description and the
 * sales/purchase flag; the constructor builds a ledger for that flag and fills the current-product
 * label. On OK the input is validated and confirmed, then the ledger changes the code; only on
 * success is StockCodeChanged raised and the form closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Focus.FAP.Library;

namespace NortaLor.Views
{
    public class DealerProfile_MoveStock : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.PanelEx panel1;
        private System.Windows.Forms.Panel panel2;
        private Library.EntryPack txtToStock;
        private Library.OkCloseUI okCloseUI1;
        private System.Windows.Forms.Panel panel3;
        private Label label1;
        private Label lblFromStock;
        private Label label2;

        /// <summary>
        /// Passes record number 0, which OkToProceed rejects, so this instance can be shown but
        /// never saved.
        /// </summary>
        public DealerProfile_MoveStock() : this(0, "", "", "", false)
        {
        }

        public DealerProfile_MoveStock(long recNo, string transID, string fromStock, string details, bool forSales)
        {
            InitializeComponent();

            this.FromStock = fromStock;
            this.RecordNumber = recNo;
            this.ControlLedger = new Utilities.Ledger(forSales);

            // Shows the code alone when the details repeat it ignoring case, e.g. "AB1" and "ab1"
            // give "AB1", while "AB1" and "Atlas" give "AB1: Atlas".
            this.lblFromStock.Text = fromStock.Equals(details, StringComparison.OrdinalIgnoreCase) ? fromStock : fromStock + ": " + details;

            txtToStock.QueryDatabase += TxtToStock_QueryDatabase;

            okCloseUI1.OkButtonClicked += OkCloseUI1_OkButtonClicked;
        }

        public string FromStock { get; }
        public long RecordNumber { get; }
        public Utilities.Ledger ControlLedger { get; }

        public event EventHandler StockCodeChanged;

        private void TxtToStock_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // Runs the lookup's query on the ledger database and returns the rows through the
            // event.
            e.Records = this.ControlLedger.DATABASE.GetRecordset(e.QueryString);
        }

        //-------------------------------------------------------------[OkCloseUI1_OkButtonClicked...]
        private void OkCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            if (OkToProceed() == false) return;

            using (new Library.Library.WaitCursor_WinForm(this.FindForm()))
            {
                // If ChangeStockCode returns false the form stays open and no event is raised.
                if (this.ControlLedger.ChangeStockCode(RecordNumber, FromStock, this.txtToStock.Value))
                {
                    this.StockCodeChanged?.Invoke(this, EventArgs.Empty);
                    this.FindForm().Close();
                }
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so confirmation is asked only once a
        /// record and a new code are present.
        /// </summary>
        private bool OkToProceed()
        {
            if (RecordNumber <= 0)
            {
                Utilities.ErrorLogger.Prompt("No specified transaction.");
                return false;
            }

            if (string.IsNullOrWhiteSpace(this.txtToStock.Value))
            {
                Utilities.ErrorLogger.Prompt("No specified product code.");
                return false;
            }

            if (!Utilities.ErrorLogger.ConfirmTrue("About to change product code... Proceed?"))
                return false;

            return true;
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
        /// The new-code lookup draws Code and BKTitle from Stock_Rec, filtered by Obsolete = 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealerProfile_MoveStock));
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtToStock = new Focus.FAP.Library.EntryPack();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblFromStock = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.okCloseUI1 = new Focus.FAP.Library.OkCloseUI();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.okCloseUI1);
            this.panel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(458, 187);
            // 
            // panel1.Style
            // 
            this.panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.txtToStock);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7);
            this.panel2.Size = new System.Drawing.Size(458, 155);
            this.panel2.TabIndex = 0;
            // 
            // txtToStock
            // 
            this.txtToStock.AutoSizeBox = false;
            this.txtToStock.AutoSort = true;
            this.txtToStock.BackColor = System.Drawing.Color.Transparent;
            this.txtToStock.Canceled = false;
            this.txtToStock.CheckList = false;
            this.txtToStock.ContentOrientation = global::Focus.FAP.Library.Orientation.Horizontal;
            this.txtToStock.Customizable = false;
            this.txtToStock.DataFieldName = "";
            this.txtToStock.DataFieldType = FocusFAPInterfaces.FieldType.STRING;
            this.txtToStock.DataTableName = "";
            this.txtToStock.DecimalPlaces = 2;
            this.txtToStock.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.txtToStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtToStock.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtToStock.DropdownItems")));
            this.txtToStock.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtToStock.DropDownWidth = 0;
            this.txtToStock.EditorLeftMargin = 110;
            this.txtToStock.EditorTopMargin = 15;
            this.txtToStock.FieldType = InputPrompt.EntryType.LookupList;
            this.txtToStock.FileFilter = "All File (*.*)|*.*";
            this.txtToStock.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.txtToStock.FinderCriteriaFieldNames = null;
            this.txtToStock.FinderType = EventClasses.FinderPadType.MasterCode;
            this.txtToStock.InitialFolder = "C:\\";
            this.txtToStock.ISBN_Type = global::Focus.FAP.Library.ISBN_Types.ISBN_13;
            this.txtToStock.Items = new EventClasses.Tupple[0];
            this.txtToStock.Key = null;
            this.txtToStock.LabelText = "New Product Code:";
            this.txtToStock.LabelVisible = true;
            this.txtToStock.ListColumnSortable = false;
            this.txtToStock.ListColumnTitle = "";
            this.txtToStock.ListColumnWidth = 0;
            this.txtToStock.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtToStock.ListItemImage")));
            this.txtToStock.ListMultiSelection = true;
            this.txtToStock.ListOnlyView = false;
            this.txtToStock.Location = new System.Drawing.Point(7, 121);
            this.txtToStock.LookupAsPopupList = false;
            this.txtToStock.LookupAutoSearchFields = new string[0];
            this.txtToStock.LookupCanCreate = false;
            this.txtToStock.LookupField1 = "Code";
            this.txtToStock.LookupField2 = "BKTitle";
            this.txtToStock.LookupFilter = "Obsolete = 0";
            this.txtToStock.LookupOtherFields = new string[] {
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            this.txtToStock.LookupTable = "Stock_Rec";
            this.txtToStock.MaximumLength = 50;
            this.txtToStock.MultiLineText = false;
            this.txtToStock.Name = "txtToStock";
            this.txtToStock.NumericMask = "";
            this.txtToStock.NumericMaximum = 2147483647;
            this.txtToStock.NumericMinimum = -2147483647;
            this.txtToStock.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtToStock.Orientation = global::Focus.FAP.Library.Orientation.Horizontal;
            this.txtToStock.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtToStock.ReadOnly = false;
            this.txtToStock.RestrictedChars = "";
            this.txtToStock.SelectedIndex = -1;
            this.txtToStock.Size = new System.Drawing.Size(444, 27);
            this.txtToStock.TabIndex = 3;
            this.txtToStock.TooltipText = "";
            this.txtToStock.TreeItems = null;
            this.txtToStock.Value = "";
            this.txtToStock.Visible_FileBox_AddButton = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblFromStock);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(7, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(444, 114);
            this.panel3.TabIndex = 4;
            // 
            // lblFromStock
            // 
            this.lblFromStock.AutoSize = true;
            this.lblFromStock.Location = new System.Drawing.Point(93, 98);
            this.lblFromStock.Name = "lblFromStock";
            this.lblFromStock.Size = new System.Drawing.Size(16, 13);
            this.lblFromStock.TabIndex = 1;
            this.lblFromStock.Text = "...";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Current Product:";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 11F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5);
            this.label1.Size = new System.Drawing.Size(444, 91);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // okCloseUI1
            // 
            this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
            this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCloseUI1.FormAcceptButton = false;
            this.okCloseUI1.Location = new System.Drawing.Point(0, 155);
            this.okCloseUI1.Name = "okCloseUI1";
            this.okCloseUI1.Size = new System.Drawing.Size(458, 32);
            this.okCloseUI1.TabIndex = 1;
            // 
            // DealerProfile_MoveStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "DealerProfile_MoveStock";
            this.Size = new System.Drawing.Size(458, 187);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
