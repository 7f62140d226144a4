namespace NortaLor
{
    partial class Dealers_Selector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            this.tvAccts = new Library.TreeViewEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvAccts
            // 
            this.tvAccts.BackColor = System.Drawing.Color.Transparent;
            this.tvAccts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAccts.Location = new System.Drawing.Point(0, 0);
            this.tvAccts.Name = "tvAccts";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = ((FocusFAPInterfaces.FileSelectorType)(0));
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = ((EventClasses.FinderPadType)(0));
            treeExNode1.Image_Left = null;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "#";
            treeExNode1.Nodes = new Library.TreeExNode[0];
            treeExNode1.NodeType = InputPrompt.EntryType.ReadOnlyText;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "Account List";
            this.tvAccts.NodesEx = new Library.TreeExNode[] {
        treeExNode1};
            this.tvAccts.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tvAccts.Size = new System.Drawing.Size(371, 329);
            this.tvAccts.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 329);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 35);
            this.panel1.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(275, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(89, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "O&k";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Dealers_Selector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tvAccts);
            this.Controls.Add(this.panel1);
            this.Name = "Dealers_Selector";
            this.Size = new System.Drawing.Size(371, 364);
            this.Load += new System.EventHandler(this.Dealers_Selector_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Library.TreeViewEx tvAccts;
    }
}
