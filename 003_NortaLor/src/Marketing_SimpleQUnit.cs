/*
 * Provides one editable query criterion in a single row. A button shows the current field name and
 * opens a menu to remove the row or swap in another field, while a combo holds the value to match.
 * The combo's choices load from the database on its first drop-down, as the distinct non-empty
 * values of that field in TableName for the current company. Changing FieldName clears those
 * choices, so the next drop-down reloads them. The host fills the Replace list through
 * setFieldNames, which it can do in answer to PopupOpenning, and it reacts to the other events to
 * rebuild or run its query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Database;
using Utilities;

namespace NortaLor
{
    public class Marketing_SimpleQUnit : UserControl
    {
        /// <summary>
        /// Raised only when the Replace submenu is empty, just before the menu shows, so a handler
        /// can call setFieldNames in time for it to appear.
        /// </summary>
        public event EventHandler PopupOpenning;
        public event EventHandler FieldReplaced;
        public event EventHandler FieldRemoved;
        public event EventHandler ValueChanged;
        public event EventHandler ExecutionRequested;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboItem;
        private ContextMenuStrip mnuFields;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem mnuReplace;
        private string _srcTable = "Dealers";
        private string oldField = "";
        private bool _readOnly = false;
        private DatabaseHandlers db = new DatabaseHandlers();

        public Marketing_SimpleQUnit()
        {
            InitializeComponent();
            this.cboItem.SelectionChanged += new System.EventHandler(cboItem_TextChanged);
            this.cboItem.TextChanged += new System.EventHandler(cboItem_TextChanged);
            this.cboItem.BeforeDropDown += new CancelEventHandler(cboItem_BeforeDropDown);
            cboItem.KeyDown += new KeyEventHandler(cboItem_KeyDown);
        }

        private void cboItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter asks the host to run the query, but only while the row is editable.
            if (e.KeyCode == Keys.Return)
            {
                if (!_readOnly)
                {
                    if (ExecutionRequested != null)
                    {
                        ExecutionRequested(this, EventArgs.Empty);
                    }
                }
            }
        }
        private void cboItem_TextChanged(object sender, System.EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, System.EventArgs.Empty);
            }
        }
        void cboItem_BeforeDropDown(object sender, CancelEventArgs e)
        {
            if (!_readOnly && FieldName.Trim() != "")
            {
                // Values load only when the list is empty. For example, FieldName "City" on
                // "Dealers" gives Select DISTINCT City as Code, City as Descr from Dealers where
                // City IS NOT NULL and City <> '' and CompanyRecNo = the company code, Order By
                // City.
                if (cboItem.Items.Count == 0)
                {
                    string szSQL = "Select DISTINCT {0} as Code, {0} as Descr from {2} where {0} IS NOT NULL and {0} <> '' and CompanyRecNo = {1} Order By {0}";
                    szSQL = string.Format(szSQL, this.FieldName, DatabaseHandlers.CompanyCode, _srcTable);

                    this.Cursor = Cursors.WaitCursor;
                    SharedRoutines.PopulateCombo(db.GetRecordset(szSQL), this.cboItem, false);
                    this.Cursor = Cursors.Default;
                }
            }
        }
        public string TableName
        {
            get
            {
                return _srcTable;
            }
            set
            {
                _srcTable = value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                // Read-only mode hides the drop-down button as well as blocking edits, and
                // BeforeDropDown and Enter check the same flag.
                cboItem.DropDownButtonDisplayStyle = value ? Infragistics.Win.ButtonDisplayStyle.Never : Infragistics.Win.ButtonDisplayStyle.Always;
                cboItem.ReadOnly = value;
            }
        }
        public string Value
        {
            get
            {

                return cboItem.Text;
            }
            set
            {
                cboItem.Text = value;
            }
        }
        /// <summary>
        /// The field name is kept only as the button caption, so the button always shows which
        /// column this row filters.
        /// </summary>
        public string FieldName
        {
            get
            {
                return btnAdd.Text;
            }
            set
            {
                // The previous name is kept so a FieldReplaced handler can read FieldName_Old to
                // learn which column was swapped out.
                oldField = btnAdd.Text;
                btnAdd.Text = value;
                cboItem.Items.Clear();
            }
        }
        public string FieldName_Old
        {
            get
            {
                return oldField;
            }
        }
        /// <summary>
        /// Empty or blank text yields an empty string, so the caller can skip this row. For
        /// example, FieldName City with text O'Hara gives City LIKE '%O''Hara%', since single
        /// quotes in the value are doubled.
        /// </summary>
        public string Criteria
        {
            get
            {
                string stFields = "";
                if (cboItem.Text.Trim() != "")
                {
                    stFields = string.Format("{0} LIKE '%{1}%'", FieldName, cboItem.Text.Replace("'", "''"));
                }
                return stFields;
            }
        }
        public void setFieldNames(List<string> fields)
        {
            // The submenu is rebuilt on each call, and clicking an item makes its caption the new
            // field name through btn_Click.
            mnuReplace.DropDownItems.Clear();
            foreach (string f in fields)
            {
                ToolStripMenuItem itm = ((ToolStripMenuItem)mnuReplace.DropDownItems.Add(f));
                itm.Click += new EventHandler(btn_Click);
            }
        }
        private void btn_Click(object sender, EventArgs e)
        {
            this.FieldName = ((ToolStripMenuItem)sender).Text;
            if (FieldReplaced != null)
            {
                FieldReplaced(this, EventArgs.Empty);
            }
        }
        #region Control logic
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (mnuReplace.DropDownItems.Count == 0)
            {
                if (PopupOpenning != null)
                {
                    PopupOpenning(this, EventArgs.Empty);
                }
            }
            // If the list is still empty after the host had its chance to fill it, Replace is
            // shown disabled and only Remove can be used.
            mnuReplace.Enabled = mnuReplace.DropDownItems.Count > 0;
            Point pLocation = new Point(this.btnAdd.Width, 0);
            // The menu opens at the button's right edge, level with its top.
            this.mnuFields.Show(this.btnAdd, pLocation);
            this.Cursor = Cursors.Default;

        }
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaiseFieldRemoved();
        }
        /// <summary>
        /// This is public so the host can remove the row the same way the Remove menu item does.
        /// </summary>
        public void RaiseFieldRemoved()
        {
            if (FieldRemoved != null)
            {
                FieldRemoved(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// This resets only the value and leaves the field name and the loaded choices in place.
        /// </summary>
        public void Clear()
        {
            cboItem.Text = "";
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.cboItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.mnuFields = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReplace = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem)).BeginInit();
            this.mnuFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassLight50;
            appearance1.FontData.Name = "Calibri";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.Image = global::NortaLor.Properties.Resources.Arrow_down_2;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.btnAdd.Appearance = appearance1;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassLight50;
            this.btnAdd.HotTrackAppearance = appearance2;
            this.btnAdd.ImageSize = new System.Drawing.Size(9, 6);
            this.btnAdd.Location = new System.Drawing.Point(0, 2);
            this.btnAdd.Name = "btnAdd";
            appearance3.BackColor = System.Drawing.Color.Chocolate;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSplit;
            this.btnAdd.PressedAppearance = appearance3;
            this.btnAdd.Size = new System.Drawing.Size(127, 20);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cboItem
            // 
            this.cboItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboItem.AutoSize = false;
            this.cboItem.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VS2005;
            this.cboItem.Location = new System.Drawing.Point(133, 2);
            this.cboItem.Name = "cboItem";
            this.cboItem.Size = new System.Drawing.Size(335, 20);
            this.cboItem.TabIndex = 6;
            // 
            // mnuFields
            // 
            this.mnuFields.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem,
            this.mnuReplace});
            this.mnuFields.Name = "mnuFields";
            this.mnuFields.Size = new System.Drawing.Size(118, 48);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // mnuReplace
            // 
            this.mnuReplace.Name = "mnuReplace";
            this.mnuReplace.Size = new System.Drawing.Size(117, 22);
            this.mnuReplace.Text = "Replace";
            // 
            // Marketing_SimpleQUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboItem);
            this.Controls.Add(this.btnAdd);
            this.MaximumSize = new System.Drawing.Size(1000000000, 24);
            this.Name = "Marketing_SimpleQUnit";
            this.Size = new System.Drawing.Size(471, 24);
            ((System.ComponentModel.ISupportInitialize)(this.cboItem)).EndInit();
            this.mnuFields.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
