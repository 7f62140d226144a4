using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor.Views
{
    /// <summary>
    /// The product forms page of the product and production screens: the other forms (editions)
    /// of the product (StockLedger.getProductForms: code, form, title), a double-click opening
    /// one. "New Form..." creates one in a Product_Forms_Create popup, and the list is read again.
    /// </summary>
    public class Product_Forms : UserControl
    {
        private ToolStrip tsCommands;
        private ToolStripButton btnNewForm;
        private DataGridView grdForms;
        private string _parentStockCode = "";

        public Product_Forms()
        {
            InitializeComponent();
        }

        /// <summary>Whether the product has a parent form (edition) to go to.</summary>
        internal bool HasParentForm { get; set; }

        /// <summary>Whether the forms are laid out side by side.</summary>
        internal bool IsHorizontal { get; set; }

        internal bool IsModified { get; set; }

        /// <summary>The product whose forms are shown and created; setting it lists its forms.</summary>
        internal string ParentStockCode
        {
            get { return _parentStockCode; }
            set
            {
                _parentStockCode = value ?? "";
                LoadForms();
            }
        }

        private void LoadForms()
        {
            grdForms.DataSource = string.IsNullOrWhiteSpace(_parentStockCode) ? null : new Utilities.StockLedger().getProductForms(_parentStockCode).Tables[0];
        }

        void grdForms_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || ParentFormClicked == null) return;
            string code = Convert.ToString(grdForms.Rows[e.RowIndex].Cells[0].Value);
            ParentFormClicked(this, new Tupple(code, code));
        }

        /// <summary>Raised to open a listed form; Key is its stock code.</summary>
        internal event EventHandler<Tupple> ParentFormClicked;

        /// <summary>Raised when a product form was created; carries what Product_Forms_Create gave.</summary>
        internal event EventHandler<Tupple> ProductFormCreated;

        void btnNewForm_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ParentStockCode)) return;
            var create = new Product_Forms_Create();
            create.ParentStockCode = ParentStockCode;
            create.OkButtonClicked += delegate (object s, Tupple created)
            {
                LoadForms();
                if (ProductFormCreated != null) ProductFormCreated(this, created);
            };
            SharedDialogs.displayPopupModal("New product form...", create, this, create.Size, false, true);
        }

        private void InitializeComponent()
        {
            this.tsCommands = new ToolStrip();
            this.btnNewForm = new ToolStripButton();
            this.grdForms = new DataGridView();
            this.tsCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new ToolStripItem[] { this.btnNewForm });
            this.tsCommands.Name = "tsCommands";
            // 
            // btnNewForm
            // 
            this.btnNewForm.Name = "btnNewForm";
            this.btnNewForm.Text = "New Form...";
            this.btnNewForm.Click += new EventHandler(this.btnNewForm_Click);
            // 
            // grdForms
            // 
            this.grdForms.AllowUserToAddRows = false;
            this.grdForms.AllowUserToDeleteRows = false;
            this.grdForms.Dock = DockStyle.Fill;
            this.grdForms.Name = "grdForms";
            this.grdForms.ReadOnly = true;
            this.grdForms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdForms.CellDoubleClick += new DataGridViewCellEventHandler(this.grdForms_CellDoubleClick);
            // 
            // Product_Forms
            // 
            this.Controls.Add(this.grdForms);
            this.Controls.Add(this.tsCommands);
            this.Name = "Product_Forms";
            this.Size = new System.Drawing.Size(500, 300);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
