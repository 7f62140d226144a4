using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor.Views
{
    /// <summary>
    /// The product forms page of the product and production screens: the other forms (editions)
    /// of the product and its parent form. "New Form..." creates one in a Product_Forms_Create
    /// popup. The list of forms comes with the product module's issue.
    /// </summary>
    public class Product_Forms : UserControl
    {
        private ToolStrip tsCommands;
        private ToolStripButton btnNewForm;

        public Product_Forms()
        {
            InitializeComponent();
        }

        /// <summary>Whether the product has a parent form (edition) to go to.</summary>
        internal bool HasParentForm { get; set; }

        /// <summary>Whether the forms are laid out side by side.</summary>
        internal bool IsHorizontal { get; set; }

        internal bool IsModified { get; set; }

        /// <summary>The product whose forms are shown and created.</summary>
        internal string ParentStockCode { get; set; }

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
                if (ProductFormCreated != null) ProductFormCreated(this, created);
            };
            SharedDialogs.displayPopupModal("New product form...", create, this, create.Size, false, true);
        }

        private void InitializeComponent()
        {
            this.tsCommands = new ToolStrip();
            this.btnNewForm = new ToolStripButton();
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
            // Product_Forms
            // 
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
