/*
 * User control that records a change to a stock item's publication date. The caller sets
 * StockCode, which loads the title, and the From and To dates. The OK button stays disabled until
 * a reason is typed. On OK it saves the new date first. If tasks would then exceed the target
 * date, it asks the user and restores the old date if they refuse. Otherwise it stores a comment
 * holding both dates and the reason, can email production staff, raises DateChanged and closes the
 * hosting form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Library;
using Utilities;

namespace NortaLor
{	
	internal sealed class Production_PubDateChanged : UserControl
	{
		private IContainer components;
		private UltraLabel ultraLabel1;
		private UltraLabel lblTitle;
		private EntryPack lblFrom;
		private EntryPack lblTo;
		private EntryPack txtWhy;
		private UltraButton btnOk;

		/// <summary>
		/// Data access used here for the title lookup, date updates, the target check, comments and
		/// email details.
		/// </summary>
		Production prod = new Production();
		string stock_code = "";

		internal Production_PubDateChanged()
		{
			this.InitializeComponent();
			// Seeds both dates with today; keeping the first ten characters turns a string such as
			// "01/09/2008 00:00:00" into "01/09/2008".
			lblFrom.Value = DateTime.Today.ToString().Substring(0, 10);
			lblTo.Value = DateTime.Today.ToString().Substring(0, 10);
			lblFrom.LabelVisible = true;
			lblTo.LabelVisible = true;
			// btnOk starts disabled in the designer, so this handler is what makes it usable once
			// a non-blank reason is present.
			this.txtWhy.ValueChanged += new EventHandler(this.txtWhy_ValueChanged);
		}

		private void txtWhy_ValueChanged(object sender, EventArgs e)
		{
			this.btnOk.Enabled = !string.IsNullOrWhiteSpace(this.txtWhy.Value);
		}

		internal event EventHandler DateChanged;

		internal String StockCode
		{
			get { return this.stock_code; }
			// Setting the code also refreshes the title label, which is later copied into the
			// email body.
			set { this.stock_code = value; this.lblTitle.Text = this.prod.getProjectTitle(this.stock_code); }
		}

		internal DateTime FromDate
		{
			get { return this.lblFrom.DateValue; }
			set { this.lblFrom.Value = value.ToShortDateString(); }
		}

		internal DateTime ToDate
		{
			get { return this.lblTo.DateValue; }
			set { this.lblTo.Value = value.ToShortDateString(); }
		}

		void btnOk_Click(object sender, EventArgs e)
		{
			if (txtWhy.Value.Trim() == "") { MessageBox.Show("Please enter the reason."); return; }
			// The new date is saved before the target check so the check sees it; if the save
			// fails, nothing else runs and the form stays open.
			if (prod.UpdatePubDate(this.stock_code, this.lblTo.DateValue))
			{
				if (prod.FinishDateExceedTarget(this.stock_code, LEAD_DATE_BASIS.PUBLICATION_DATE, this.lblTo.DateValue, prod.GetStarterFormCode(this.stock_code)))
				{
					if (!ErrorLogger.ConfirmTrue("<b>This will cause tasks to exceed the target publication date!</b><br/><br/> Proceed?"))
					{
						// Rolls back to the From date and leaves the form open, with no comment,
						// email or DateChanged event.
						prod.UpdatePubDate(this.stock_code, this.lblFrom.DateValue);
						return;
					}
				}

				// Records both dates as displayed text, placed ahead of the user's reason in one
				// comment.
				string comment = "[publication Date Change:-  Old Date: " + lblFrom.Value + "; New Date: " + lblTo.Value + " ]\r\n\r\n";
				bool ok = prod.InsertComment(this.stock_code, PRODUCTION_DEPTS.NONE, DateTime.Today, comment + this.txtWhy.Value);
				if (prod.SendPubDateEmails)
				{
					string emails = prod.getProductionEmails();
					// A blank address list skips the email, but the date change still stands.
					if (emails.Trim() != "")
					{
						string email_body = "Stock Code: " + this.stock_code;
						email_body += "\r\nTitle: " + this.lblTitle.Text;
						email_body += "\r\nAuthor: " + prod.getProjectAuthors(this.stock_code);
						email_body += "\r\nPrevious publication date: " + this.lblFrom.Value.ToDateTime().ToLongDateString() + "\r\nNew publication date: " + this.lblTo.Value.ToDateTime().ToLongDateString();
						email_body += "\r\nAmended by: " + Database.DatabaseHandlers.USERID;
						email_body += "\r\nDate amended: " + DateTime.Today.ToLongDateString();
						email_body += "\r\n\r\nComment: \r\n" + this.txtWhy.Value;
						email_body += "\r\n\r\n\r\n\r\n" + Application.ProductName;
						email_body += "\r\nAuto-Messaging from the Production Module\r\n";

						EmailWeb em = new EmailWeb();
						if (!em.Send(emails, "", "", "Notification of Change of publication date", email_body, false, null))
						{
							// A failed send only prompts the user; the event is still raised and
							// the form still closes.
							ErrorLogger.Prompt("Sorry, could not send notification email. See log for details.");
						}
					}
				}

				if (this.DateChanged != null) this.DateChanged(this, EventArgs.Empty);
				// Closes whatever form hosts this control, which ends the dialog.
				this.FindForm().Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Production_PubDateChanged));
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.txtWhy = new Library.EntryPack();
			this.lblTo = new Library.EntryPack();
			this.lblFrom = new Library.EntryPack();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(0, 26);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(195, 14);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "You are changing publication date ...";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(0, 6);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(42, 14);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "............";
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Enabled = false;
			this.btnOk.Location = new System.Drawing.Point(206, 173);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(93, 23);
			this.btnOk.TabIndex = 92;
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtWhy
			// 
			this.txtWhy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtWhy.AutoSizeBox = true;
			this.txtWhy.AutoSort = true;
			this.txtWhy.BackColor = System.Drawing.Color.Transparent;
			this.txtWhy.Canceled = false;
			this.txtWhy.CheckList = false;
			this.txtWhy.Customizable = false;
			this.txtWhy.DataFieldName = "";
			this.txtWhy.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.txtWhy.DataTableName = "Stock_Rec";
			this.txtWhy.DecimalPlaces = 2;
			this.txtWhy.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtWhy.DropdownItems")));
			this.txtWhy.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.txtWhy.DropDownWidth = 0;
			this.txtWhy.EditorLeftMargin = 120;
			this.txtWhy.EditorTopMargin = 15;
			this.txtWhy.FieldType = InputPrompt.EntryType.Text;
			this.txtWhy.FileFilter = "All File (*.*)|*.*";
			this.txtWhy.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.txtWhy.FinderCriteriaFieldNames = null;
			this.txtWhy.FinderType = EventClasses.FinderPadType.None;
			this.txtWhy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWhy.ForeColor = System.Drawing.Color.Red;
			this.txtWhy.InitialFolder = "C:\\";
			this.txtWhy.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.txtWhy.Items = new EventClasses.Tupple[0];
			this.txtWhy.Key = null;
			this.txtWhy.LabelText = "Why change publication date?";
			this.txtWhy.LabelVisible = true;
			this.txtWhy.ListColumnSortable = false;
			this.txtWhy.ListColumnTitle = "";
			this.txtWhy.ListColumnWidth = 0;
			this.txtWhy.ListItemImage = ((System.Drawing.Image)(resources.GetObject("txtWhy.ListItemImage")));
			this.txtWhy.ListMultiSelection = true;
			this.txtWhy.ListOnlyView = false;
			this.txtWhy.Location = new System.Drawing.Point(0, 67);
			this.txtWhy.LookupAsPopupList = false;
			this.txtWhy.LookupAutoSearchFields = new string[0];
			this.txtWhy.LookupCanCreate = false;
			this.txtWhy.LookupField1 = "";
			this.txtWhy.LookupField2 = "";
			this.txtWhy.LookupFilter = "";
			this.txtWhy.LookupOtherFields = null;
			this.txtWhy.LookupTable = "";
			this.txtWhy.MaximumLength = 1000;
			this.txtWhy.MultiLineText = true;
			this.txtWhy.Name = "txtWhy";
			this.txtWhy.NumericMask = "";
			this.txtWhy.NumericMaximum = ((long)(2147483647));
			this.txtWhy.NumericMinimum = ((long)(-2147483647));
			this.txtWhy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.txtWhy.Orientation = Library.Orientation.Vertical;
			this.txtWhy.ReadOnly = false;
			this.txtWhy.RestrictedChars = "";
			this.txtWhy.SelectedIndex = -1;
			this.txtWhy.Size = new System.Drawing.Size(297, 102);
			this.txtWhy.TabIndex = 91;
			this.txtWhy.TooltipText = "";
			this.txtWhy.TreeItems = null;
			this.txtWhy.Value = "";
			this.txtWhy.Visible_FileBox_AddButton = false;
			// 
			// lblTo
			// 
			this.lblTo.AutoSizeBox = true;
			this.lblTo.AutoSort = true;
			this.lblTo.BackColor = System.Drawing.Color.Transparent;
			this.lblTo.Canceled = false;
			this.lblTo.CheckList = false;
			this.lblTo.Customizable = false;
			this.lblTo.DataFieldName = "";
			this.lblTo.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.lblTo.DataTableName = "";
			this.lblTo.DecimalPlaces = 2;
			this.lblTo.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lblTo.DropdownItems")));
			this.lblTo.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.lblTo.DropDownWidth = 0;
			this.lblTo.EditorLeftMargin = 40;
			this.lblTo.EditorTopMargin = 15;
			this.lblTo.FieldType = InputPrompt.EntryType.Date;
			this.lblTo.FileFilter = "All File (*.*)|*.*";
			this.lblTo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.lblTo.FinderCriteriaFieldNames = null;
			this.lblTo.FinderType = EventClasses.FinderPadType.None;
			this.lblTo.InitialFolder = "C:\\";
			this.lblTo.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.lblTo.Items = new EventClasses.Tupple[0];
			this.lblTo.Key = null;
			this.lblTo.LabelText = "To:";
			this.lblTo.LabelVisible = false;
			this.lblTo.ListColumnSortable = false;
			this.lblTo.ListColumnTitle = "";
			this.lblTo.ListColumnWidth = 0;
			this.lblTo.ListItemImage = ((System.Drawing.Image)(resources.GetObject("lblTo.ListItemImage")));
			this.lblTo.ListMultiSelection = true;
			this.lblTo.ListOnlyView = false;
			this.lblTo.Location = new System.Drawing.Point(164, 46);
			this.lblTo.LookupAsPopupList = false;
			this.lblTo.LookupAutoSearchFields = new string[0];
			this.lblTo.LookupCanCreate = false;
			this.lblTo.LookupField1 = "";
			this.lblTo.LookupField2 = "";
			this.lblTo.LookupFilter = "";
			this.lblTo.LookupOtherFields = null;
			this.lblTo.LookupTable = "";
			this.lblTo.MaximumLength = 50;
			this.lblTo.MultiLineText = false;
			this.lblTo.Name = "lblTo";
			this.lblTo.NumericMask = "";
			this.lblTo.NumericMaximum = ((long)(2147483647));
			this.lblTo.NumericMinimum = ((long)(-2147483647));
			this.lblTo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.lblTo.Orientation = Library.Orientation.Horizontal;
			this.lblTo.ReadOnly = false;
			this.lblTo.RestrictedChars = "";
			this.lblTo.SelectedIndex = -1;
			this.lblTo.Size = new System.Drawing.Size(132, 15);
			this.lblTo.TabIndex = 3;
			this.lblTo.TooltipText = "";
			this.lblTo.TreeItems = null;
			this.lblTo.Value = "01/09/2008 00:00:00";
			this.lblTo.Visible_FileBox_AddButton = false;
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSizeBox = true;
			this.lblFrom.AutoSort = true;
			this.lblFrom.BackColor = System.Drawing.Color.Transparent;
			this.lblFrom.Canceled = false;
			this.lblFrom.CheckList = false;
			this.lblFrom.Customizable = false;
			this.lblFrom.DataFieldName = "";
			this.lblFrom.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.lblFrom.DataTableName = "";
			this.lblFrom.DecimalPlaces = 2;
			this.lblFrom.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("lblFrom.DropdownItems")));
			this.lblFrom.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.lblFrom.DropDownWidth = 0;
			this.lblFrom.EditorLeftMargin = 40;
			this.lblFrom.EditorTopMargin = 15;
			this.lblFrom.FieldType = InputPrompt.EntryType.Date;
			this.lblFrom.FileFilter = "All File (*.*)|*.*";
			this.lblFrom.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
			this.lblFrom.FinderCriteriaFieldNames = null;
			this.lblFrom.FinderType = EventClasses.FinderPadType.None;
			this.lblFrom.InitialFolder = "C:\\";
			this.lblFrom.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.lblFrom.Items = new EventClasses.Tupple[0];
			this.lblFrom.Key = null;
			this.lblFrom.LabelText = "From:";
			this.lblFrom.LabelVisible = false;
			this.lblFrom.ListColumnSortable = false;
			this.lblFrom.ListColumnTitle = "";
			this.lblFrom.ListColumnWidth = 0;
			this.lblFrom.ListItemImage = ((System.Drawing.Image)(resources.GetObject("lblFrom.ListItemImage")));
			this.lblFrom.ListMultiSelection = true;
			this.lblFrom.ListOnlyView = false;
			this.lblFrom.Location = new System.Drawing.Point(0, 46);
			this.lblFrom.LookupAsPopupList = false;
			this.lblFrom.LookupAutoSearchFields = new string[0];
			this.lblFrom.LookupCanCreate = false;
			this.lblFrom.LookupField1 = "";
			this.lblFrom.LookupField2 = "";
			this.lblFrom.LookupFilter = "";
			this.lblFrom.LookupOtherFields = null;
			this.lblFrom.LookupTable = "";
			this.lblFrom.MaximumLength = 50;
			this.lblFrom.MultiLineText = false;
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.NumericMask = "";
			this.lblFrom.NumericMaximum = ((long)(2147483647));
			this.lblFrom.NumericMinimum = ((long)(-2147483647));
			this.lblFrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.lblFrom.Orientation = Library.Orientation.Horizontal;
			this.lblFrom.ReadOnly = false;
			this.lblFrom.RestrictedChars = "";
			this.lblFrom.SelectedIndex = -1;
			this.lblFrom.Size = new System.Drawing.Size(132, 15);
			this.lblFrom.TabIndex = 2;
			this.lblFrom.TooltipText = "";
			this.lblFrom.TreeItems = null;
			this.lblFrom.Value = "01/09/2008 00:00:00";
			this.lblFrom.Visible_FileBox_AddButton = false;
			// 
			// Production_PubDateChanged
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtWhy);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "Production_PubDateChanged";
			this.Size = new System.Drawing.Size(299, 201);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
