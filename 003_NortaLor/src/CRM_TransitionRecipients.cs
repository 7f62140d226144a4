/*
 * A user control that collects email recipients from two sources: a multi-select checklist of
 * named recipients filled from a DataSet, and a free-text box of other addresses that a contact
 * search popup can also fill. The Value setter splits a semicolon-delimited string and sends
 * numeric entries to the checklist and the rest to the text box, while the getters join the two
 * parts back together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Utilities;
using Infragistics.Win;
using Microsoft.VisualBasic;

namespace NortaLor
{
    public class CRM_TransitionRecipients : UserControl
	{
        private IContainer components;
        private UltraGroupBox ultraGroupBox2;
        private Library.EntryPack lstRecipient1;
        private Infragistics.Win.Misc.UltraButton btnTO;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOthers;

        public CRM_TransitionRecipients()
        {
            InitializeComponent();
        }

        private void btnTO_Click(object sender, System.EventArgs e)
        {
			CRM_ContactSearch search = new CRM_ContactSearch();

			// The popup starts from the current text and writes its selection back only when its
			// OK button event fires.
			search.Values = txtOthers.Text;
			search.OkButtonClicked += delegate (object s, EventArgs ev) { txtOthers.Text = search.Values; };
			DialogResult dr = SharedDialogs.displayPopupModal("Select Attendees: Contacts", search, null, new Size(553, 363), false, true);
			bool res = txtOthers.Focus();
		}

		public bool EnableOtherRecipients
		{
			get { return btnTO.Enabled; } set { btnTO.Enabled = value; }
		}

		internal DataSet NamedRecipients
		{
			set { SharedDialogs.PopulateCombo(value, lstRecipient1); }
		}

		internal string Text
		{
			get { return lstRecipient1.Text + ";" + txtOthers.Text; }
		}

		internal string Value
		{
			// Unlike Text, this inserts no ';' between the two parts.
			get { return lstRecipient1.Value + txtOthers.Text; }
			set 
            {
                string[] values = value.Split(';');

                string recipientvalues = "";
                string othervalues = "";

                foreach (string  val in values)
                {
                    if (val.Trim() != "")
                    {
                        if (val.IsNumeric())
                        {
                            recipientvalues = recipientvalues + val + ";";
                        }
                        else
                        {
                            othervalues = othervalues + val + ";";
                        }
                    }
                }

                lstRecipient1.Value = recipientvalues;
                txtOthers.Text = othervalues;
            }
		}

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

        void InitializeComponent()
        {
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            txtOthers = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnTO = new Infragistics.Win.Misc.UltraButton();
            lstRecipient1 = new Library.EntryPack();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            SuspendLayout();
            ultraGroupBox2.Controls.Add(txtOthers);
            ultraGroupBox2.Controls.Add(btnTO);
            ultraGroupBox2.Controls.Add(lstRecipient1);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(699, 160);
            ultraGroupBox2.TabIndex = 3;
            ultraGroupBox2.Text = "Email Recipients";
            ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            txtOthers.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtOthers.Border.Class = "TextBoxBorder";
            txtOthers.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtOthers.Location = new System.Drawing.Point(124, 133);
            txtOthers.Name = "txtOthers";
            txtOthers.Size = new System.Drawing.Size(569, 20);
            txtOthers.TabIndex = 3;
            txtOthers.WatermarkText = "Enter email addresses (delimited by semi-colons).";
            btnTO.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnTO.Location = new System.Drawing.Point(6, 133);
            btnTO.Name = "btnTO";
            btnTO.Size = new System.Drawing.Size(112, 21);
            btnTO.TabIndex = 2;
            btnTO.Text = "Other Recipients";
            btnTO.Click += new System.EventHandler(btnTO_Click);
            lstRecipient1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstRecipient1.AutoSizeBox = true;
            lstRecipient1.AutoSort = true;
            lstRecipient1.BackColor = Color.Transparent;
            lstRecipient1.Canceled = false;
            lstRecipient1.CheckList = true;
            lstRecipient1.Customizable = false;
            lstRecipient1.DataFieldName = "";
            lstRecipient1.DataFieldType = FocusFAPInterfaces.FieldType.MemoField;
            lstRecipient1.DataTableName = "";
            lstRecipient1.DecimalPlaces = 2;
            lstRecipient1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            lstRecipient1.EditorLeftMargin = 100;
            lstRecipient1.EditorTopMargin = 15;
            lstRecipient1.FieldType = InputPrompt.EntryType.ListEntry;
            lstRecipient1.FileFilter = "All File (*.*)|*.*";
            lstRecipient1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.SaveDialog;
            lstRecipient1.FinderCriteriaFieldNames = null;
            lstRecipient1.FinderType = EventClasses.FinderPadType.StandardFinderPad;
            lstRecipient1.InitialFolder = "C:\\";
            lstRecipient1.ISBN_Type = Library.ISBN_Types.Unknown;
            lstRecipient1.Items = new EventClasses.Tupple[0];
            lstRecipient1.Key = null;
            lstRecipient1.LabelText = "";
            lstRecipient1.LabelVisible = false;
            lstRecipient1.ListColumnSortable = false;
            lstRecipient1.ListColumnTitle = "Description";
            lstRecipient1.ListColumnWidth = 300;
            lstRecipient1.ListItemImage = Properties.Resources.user;
            lstRecipient1.ListMultiSelection = true;
            lstRecipient1.ListOnlyView = true;
            lstRecipient1.Location = new System.Drawing.Point(6, 19);
            lstRecipient1.LookupAutoSearchFields = new string[0];
            lstRecipient1.LookupCanCreate = false;
            lstRecipient1.LookupField1 = "";
            lstRecipient1.LookupField2 = "";
            lstRecipient1.LookupFilter = "";
            lstRecipient1.LookupOtherFields = null;
            lstRecipient1.LookupTable = "";
            lstRecipient1.MaximumLength = 50;
            lstRecipient1.MultiLineText = false;
            lstRecipient1.Name = "lstRecipient1";
            lstRecipient1.NumericMask = "";
            lstRecipient1.NumericMaximum = 2147483647L;
            lstRecipient1.NumericMinimum = -2147483647L;
            lstRecipient1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            lstRecipient1.Orientation = Library.Orientation.LeftCaption;
            lstRecipient1.ReadOnly = false;
            lstRecipient1.RestrictedChars = "";
            lstRecipient1.SelectedIndex = -1;
            lstRecipient1.Size = new System.Drawing.Size(687, 108);
            lstRecipient1.TabIndex = 1;
            lstRecipient1.TooltipText = "";
            lstRecipient1.TreeItems = null;
            lstRecipient1.Value = "";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(ultraGroupBox2);
            Name = "CRM_TransitionRecipients";
            Size = new System.Drawing.Size(699, 160);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
