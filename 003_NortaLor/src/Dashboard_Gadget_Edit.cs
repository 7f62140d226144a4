/*
 * Lays out the editor: a top toolbar with the template combo and disabled Save and Delete buttons,
 * above a disabled tree whose keyed child nodes hold the values the class's properties read and
 * write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FocusFAPInterfaces;
using InputPrompt;
using Library;
using Utilities;
using EventClasses;
using NortaLor.Properties;

namespace NortaLor
{
    public partial class Dashboard_Gadget_Edit : UserControl
    {
        #region Properties

        private IContainer components;

        private Bar bar1;

        private ComboBoxItem cboNames;

        private ButtonItem btnSave;

        private ButtonItem btnDelete;

        /// <summary>
        /// Each value sits in a keyed child under a label node; those keys must match the strings
        /// the property accessors pass.
        /// </summary>
        private TreeViewEx tvGadget;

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

        private void InitializeComponent()
        {
            TreeExNode captionNode = new TreeExNode();
            TreeExNode captionValueNode = new TreeExNode();
            TreeExNode kindNode = new TreeExNode();
            TreeExNode kindValueNode = new TreeExNode();
            Tupple kindListItem = new Tupple();
            Tupple kindChartItem = new Tupple();
            TreeExNode tableNode = new TreeExNode();
            TreeExNode tableValueNode = new TreeExNode();
            TreeExNode idFieldNode = new TreeExNode();
            TreeExNode idFieldValueNode = new TreeExNode();
            TreeExNode titleFieldNode = new TreeExNode();
            TreeExNode titleFieldValueNode = new TreeExNode();
            TreeExNode otherFieldNode = new TreeExNode();
            TreeExNode otherFieldValueNode = new TreeExNode();
            TreeExNode filterNode = new TreeExNode();
            TreeExNode filterValueNode = new TreeExNode();
            this.bar1 = new Bar();
            this.cboNames = new ComboBoxItem();
            this.btnSave = new ButtonItem();
            this.btnDelete = new ButtonItem();
            this.tvGadget = new TreeViewEx();
            ((ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = DockStyle.Top;
            this.bar1.Items.AddRange(new BaseItem[] {
            this.cboNames,
            this.btnSave,
            this.btnDelete});
            this.bar1.Location = new Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new Size(328, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboNames
            // 
            this.cboNames.AlwaysShowCaption = true;
            this.cboNames.Caption = "Select template:";
            this.cboNames.DropDownHeight = 106;
            this.cboNames.ItemHeight = 17;
            this.cboNames.Name = "cboNames";
            this.cboNames.Stretch = true;
            this.cboNames.WatermarkText = "Select gadget template";
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Tooltip = "Save gadget template.";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Tooltip = "Delete template";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // tvGadget
            // 
            this.tvGadget.AllowNodeDrop = false;
            this.tvGadget.AutoBringNodeIntoView = false;
            this.tvGadget.BackColor = Color.Transparent;
            this.tvGadget.Dock = DockStyle.Fill;
            this.tvGadget.Enabled = false;
            this.tvGadget.Location = new Point(0, 28);
            this.tvGadget.Name = "tvGadget";
            captionNode.Enabled = true;
            captionNode.FileSelectionMode = FileSelectorType.Open;
            captionNode.FileType = "*";
            captionNode.FinderType = FinderPadType.None;
            captionNode.Image_Left = null;
            captionNode.Image_Right = null;
            captionNode.Items = new Tupple[0];
            captionNode.Key = "";
            captionValueNode.Enabled = true;
            captionValueNode.FileSelectionMode = FileSelectorType.Open;
            captionValueNode.FileType = "*";
            captionValueNode.FinderType = FinderPadType.None;
            captionValueNode.Image_Left = null;
            captionValueNode.Image_Right = null;
            captionValueNode.Items = new Tupple[0];
            captionValueNode.Key = "CAPTION";
            captionValueNode.Nodes = new TreeExNode[0];
            captionValueNode.NodeType = EntryType.Text;
            captionValueNode.SourceFields = null;
            captionValueNode.SourceFilter = null;
            captionValueNode.SourceTable = null;
            captionValueNode.Text = "";
            captionNode.Nodes = new TreeExNode[] {
            captionValueNode};
            captionNode.NodeType = EntryType.Label;
            captionNode.SourceFields = null;
            captionNode.SourceFilter = null;
            captionNode.SourceTable = null;
            captionNode.Text = "Caption";
            kindNode.Enabled = true;
            kindNode.FileSelectionMode = FileSelectorType.Open;
            kindNode.FileType = "*";
            kindNode.FinderType = FinderPadType.None;
            kindNode.Image_Left = null;
            kindNode.Image_Right = null;
            kindNode.Items = new Tupple[0];
            kindNode.Key = "";
            kindValueNode.Enabled = true;
            kindValueNode.FileSelectionMode = FileSelectorType.Open;
            kindValueNode.FileType = "*";
            kindValueNode.FinderType = FinderPadType.None;
            kindValueNode.Image_Left = null;
            kindValueNode.Image_Right = null;
            kindListItem.Image = null;
            kindListItem.Key = "0";
            kindListItem.Tag = null;
            kindListItem.Text = "Gadget List";
            kindChartItem.Image = null;
            kindChartItem.Key = "1";
            kindChartItem.Tag = null;
            kindChartItem.Text = "Gadget Chart";
            kindValueNode.Items = new Tupple[] {
            kindListItem,
            kindChartItem};
            kindValueNode.Key = "KIND";
            kindValueNode.Nodes = new TreeExNode[0];
            kindValueNode.NodeType = EntryType.Dropdown;
            kindValueNode.SourceFields = null;
            kindValueNode.SourceFilter = null;
            kindValueNode.SourceTable = null;
            kindValueNode.Text = "0";
            kindNode.Nodes = new TreeExNode[] {
            kindValueNode};
            kindNode.NodeType = EntryType.Label;
            kindNode.SourceFields = null;
            kindNode.SourceFilter = null;
            kindNode.SourceTable = null;
            kindNode.Text = "Gadget Kind";
            tableNode.Enabled = true;
            tableNode.FileSelectionMode = FileSelectorType.Open;
            tableNode.FileType = "*";
            tableNode.FinderType = FinderPadType.None;
            tableNode.Image_Left = null;
            tableNode.Image_Right = null;
            tableNode.Items = new Tupple[0];
            tableNode.Key = "";
            tableValueNode.Enabled = true;
            tableValueNode.FileSelectionMode = FileSelectorType.Open;
            tableValueNode.FileType = "*";
            tableValueNode.FinderType = FinderPadType.None;
            tableValueNode.Image_Left = null;
            tableValueNode.Image_Right = null;
            tableValueNode.Items = new Tupple[0];
            tableValueNode.Key = "TABLE";
            tableValueNode.Nodes = new TreeExNode[0];
            tableValueNode.NodeType = EntryType.Label;
            tableValueNode.SourceFields = null;
            tableValueNode.SourceFilter = null;
            tableValueNode.SourceTable = null;
            tableValueNode.Text = "";
            tableNode.Nodes = new TreeExNode[] {
            tableValueNode};
            tableNode.NodeType = EntryType.Label;
            tableNode.SourceFields = null;
            tableNode.SourceFilter = null;
            tableNode.SourceTable = null;
            tableNode.Text = "Table Name";
            idFieldNode.Enabled = true;
            idFieldNode.FileSelectionMode = FileSelectorType.Open;
            idFieldNode.FileType = "*";
            idFieldNode.FinderType = FinderPadType.None;
            idFieldNode.Image_Left = null;
            idFieldNode.Image_Right = null;
            idFieldNode.Items = new Tupple[0];
            idFieldNode.Key = "";
            idFieldValueNode.Enabled = true;
            idFieldValueNode.FileSelectionMode = FileSelectorType.Open;
            idFieldValueNode.FileType = "*";
            idFieldValueNode.FinderType = FinderPadType.None;
            idFieldValueNode.Image_Left = null;
            idFieldValueNode.Image_Right = null;
            idFieldValueNode.Items = new Tupple[0];
            idFieldValueNode.Key = "FIELD_ID";
            idFieldValueNode.Nodes = new TreeExNode[0];
            idFieldValueNode.NodeType = EntryType.Label;
            idFieldValueNode.SourceFields = null;
            idFieldValueNode.SourceFilter = null;
            idFieldValueNode.SourceTable = null;
            idFieldValueNode.Text = "";
            idFieldNode.Nodes = new TreeExNode[] {
            idFieldValueNode};
            idFieldNode.NodeType = EntryType.Label;
            idFieldNode.SourceFields = null;
            idFieldNode.SourceFilter = null;
            idFieldNode.SourceTable = null;
            idFieldNode.Text = "\"ID\" Field";
            titleFieldNode.Enabled = true;
            titleFieldNode.FileSelectionMode = FileSelectorType.Open;
            titleFieldNode.FileType = "*";
            titleFieldNode.FinderType = FinderPadType.None;
            titleFieldNode.Image_Left = null;
            titleFieldNode.Image_Right = null;
            titleFieldNode.Items = new Tupple[0];
            titleFieldNode.Key = "";
            titleFieldValueNode.Enabled = true;
            titleFieldValueNode.FileSelectionMode = FileSelectorType.Open;
            titleFieldValueNode.FileType = "*";
            titleFieldValueNode.FinderType = FinderPadType.None;
            titleFieldValueNode.Image_Left = null;
            titleFieldValueNode.Image_Right = null;
            titleFieldValueNode.Items = new Tupple[0];
            titleFieldValueNode.Key = "FIELD_TITLE";
            titleFieldValueNode.Nodes = new TreeExNode[0];
            titleFieldValueNode.NodeType = EntryType.Dropdown;
            titleFieldValueNode.SourceFields = null;
            titleFieldValueNode.SourceFilter = null;
            titleFieldValueNode.SourceTable = null;
            titleFieldValueNode.Text = "";
            titleFieldNode.Nodes = new TreeExNode[] {
            titleFieldValueNode};
            titleFieldNode.NodeType = EntryType.Label;
            titleFieldNode.SourceFields = null;
            titleFieldNode.SourceFilter = null;
            titleFieldNode.SourceTable = null;
            titleFieldNode.Text = "\"Title\" Field";
            otherFieldNode.Enabled = true;
            otherFieldNode.FileSelectionMode = FileSelectorType.Open;
            otherFieldNode.FileType = "*";
            otherFieldNode.FinderType = FinderPadType.None;
            otherFieldNode.Image_Left = null;
            otherFieldNode.Image_Right = null;
            otherFieldNode.Items = new Tupple[0];
            otherFieldNode.Key = "";
            otherFieldValueNode.Enabled = true;
            otherFieldValueNode.FileSelectionMode = FileSelectorType.Open;
            otherFieldValueNode.FileType = "*";
            otherFieldValueNode.FinderType = FinderPadType.None;
            otherFieldValueNode.Image_Left = null;
            otherFieldValueNode.Image_Right = null;
            otherFieldValueNode.Items = new Tupple[0];
            otherFieldValueNode.Key = "FIELD_OTHER";
            otherFieldValueNode.Nodes = new TreeExNode[0];
            otherFieldValueNode.NodeType = EntryType.Label;
            otherFieldValueNode.SourceFields = null;
            otherFieldValueNode.SourceFilter = null;
            otherFieldValueNode.SourceTable = null;
            otherFieldValueNode.Text = "";
            otherFieldNode.Nodes = new TreeExNode[] {
            otherFieldValueNode};
            otherFieldNode.NodeType = EntryType.Label;
            otherFieldNode.SourceFields = null;
            otherFieldNode.SourceFilter = null;
            otherFieldNode.SourceTable = null;
            otherFieldNode.Text = "\"Other\" Field";
            filterNode.Enabled = true;
            filterNode.FileSelectionMode = FileSelectorType.Open;
            filterNode.FileType = "*";
            filterNode.FinderType = FinderPadType.None;
            filterNode.Image_Left = null;
            filterNode.Image_Right = null;
            filterNode.Items = new Tupple[0];
            filterNode.Key = "";
            filterValueNode.Enabled = true;
            filterValueNode.FileSelectionMode = FileSelectorType.Open;
            filterValueNode.FileType = "*";
            filterValueNode.FinderType = FinderPadType.QueryBuilder;
            filterValueNode.Image_Left = null;
            filterValueNode.Image_Right = null;
            filterValueNode.Items = new Tupple[0];
            filterValueNode.Key = "FILTER";
            filterValueNode.Nodes = new TreeExNode[0];
            filterValueNode.NodeType = EntryType.Finder;
            filterValueNode.SourceFields = null;
            filterValueNode.SourceFilter = null;
            filterValueNode.SourceTable = null;
            filterValueNode.Text = "";
            filterNode.Nodes = new TreeExNode[] {
            filterValueNode};
            filterNode.NodeType = EntryType.Label;
            filterNode.SourceFields = null;
            filterNode.SourceFilter = null;
            filterNode.SourceTable = null;
            filterNode.Text = "Filter";
            this.tvGadget.NodesEx = new TreeExNode[] {
            captionNode,
            kindNode,
            tableNode,
            idFieldNode,
            titleFieldNode,
            otherFieldNode,
            filterNode};
            this.tvGadget.Size = new Size(328, 260);
            this.tvGadget.TabIndex = 1;
            // 
            // CRM_Gadget_Edit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tvGadget);
            this.Controls.Add(this.bar1);
            this.Name = "CRM_Gadget_Edit";
            this.Size = new Size(328, 288);
            this.Load += new EventHandler(this.CRM_Gadget_Edit_Load);
            ((ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
