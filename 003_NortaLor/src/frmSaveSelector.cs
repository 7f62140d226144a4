/*
 * A modal dialog that lists the given titles in a multi-select list, all of them selected at the
 * start, so the user can choose which ones to save. Either button closes it with OK. AutoCloseTabs
 * tells the caller which button was pressed, and SelectedItems returns the chosen titles as
 * strings.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor
{
    public class frmSaveSelector : Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btnSaveClose;
        private DevComponents.DotNetBar.ButtonX btnSave;

        public frmSaveSelector()
        {
            InitializeComponent();
        }

        public frmSaveSelector(string[] itemTitles)
        {
            InitializeComponent();
            listBox1.Items.Clear();

            foreach (var title in itemTitles)
            {
                listBox1.Items.Add(title);
                // Each title is selected as it is added, so by default every title is saved.
                listBox1.SelectedItems.Add(title);
            }
        }

        internal List<string> SelectedItems
        {
            get
            {
                return listBox1.SelectedItems.Cast<Object>().Select(x => x.ToString()).ToList();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog.
            this.AutoCloseTabs      = false;
            this.DialogResult       = DialogResult.OK;
        }
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            this.AutoCloseTabs      = true;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// True only after "Save &amp; Close Tab"; it stays false after "Save" or any other way of
        /// closing.
        /// </summary>
        public bool AutoCloseTabs { get; private set; }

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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(327, 141);
            this.listBox1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaveClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 141);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(327, 29);
            this.panel1.TabIndex = 0;
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveClose.Location = new System.Drawing.Point(143, 3);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(103, 23);
            this.btnSaveClose.TabIndex = 1;
            this.btnSaveClose.Text = "Save && Close Tab";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(249, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSaveSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 170);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaveSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saving multiple tabs...";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
