/*
 * Lets the user enter account criteria through a lookup on the Dealers table and re-build ledger
 * balances for them. The lookup's queries are answered by the current Ledger, and Ok confirms,
 * calls ReBuildBalance with the entered value, then reports success and closes the hosting form.
 */
using System;


using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utilities;
using Infragistics.Win.Misc;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor
{
	internal sealed class BuildBalance : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Starts as new Ledger(true); lookups and rebuilds use whichever instance ForSales
        /// assigned last.
        /// </summary>
        Ledger lg = new Ledger(true);
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Library.EntryPack txtCrit;
		private Infragistics.Win.Misc.UltraButton btnOk;


		internal BuildBalance()
		{
			InitializeComponent();

            txtCrit.QueryDatabase += new EventHandler<Finder_Event>(txtCrit_QueryDatabase);

		}

        void txtCrit_QueryDatabase(object sender, Finder_Event e)
        {
            // Runs the lookup's query text on the current ledger's database and returns the
            // recordset through the event.
            e.Records = lg.DATABASE.GetRecordset(e.QueryString);
        }

        internal bool ForSales
        {
            get
            {
                return lg.ForSalesLedger;
            }
            set
            {
                // Replaces the whole Ledger rather than changing the existing one.
                lg = new Ledger(value);

            }
        }




		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(ErrorLogger.ConfirmTrue ("About to re-build balances... Proceed?"))
			{
				// A false result leaves the control open with no message.
				if(lg.ReBuildBalance(txtCrit.Value))
				{
					ErrorLogger.Prompt("Balances have been re-built.");
					// FindForm is null when the control is not hosted on a form, so nothing is
					// closed.
					if (this.FindForm() != null)
					{ this.FindForm().Close();}
				}

			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.txtCrit = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(313, 39);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "This routine will reset account balances to the total of their unallocated transa" +
    "ctions.";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(205, 81);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 22);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtCrit
            // 
            this.txtCrit.AutoSizeBox = true;
            this.txtCrit.AutoSort = true;
            this.txtCrit.BackColor = System.Drawing.Color.Transparent;
            this.txtCrit.Canceled = false;
            this.txtCrit.CheckList = false;
            this.txtCrit.Customizable = false;
            this.txtCrit.DataFieldName = "";
            this.txtCrit.DataFieldType = FocusFAPInterfaces.FieldType._string;
            this.txtCrit.DataTableName = "";
            this.txtCrit.DecimalPlaces = 2;
            this.txtCrit.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCrit.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCrit.EditorLeftMargin = 91;
            this.txtCrit.EditorTopMargin = 15;
            this.txtCrit.FieldType = InputPrompt.EntryType.Lookup;
            this.txtCrit.FileFilter = "All File (*.*)|*.*";
            this.txtCrit.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Save;
            this.txtCrit.FinderCriteriaFieldNames = null;
            this.txtCrit.FinderType = EventClasses.FinderPadType.BreadCrumb;
            this.txtCrit.InitialFolder = "C:\\";
            this.txtCrit.Items = new EventClasses.Tupple[0];
            this.txtCrit.Key = null;
            this.txtCrit.LabelText = "Account Criteria:";
            this.txtCrit.LabelVisible = true;
            this.txtCrit.ListColumnSortable = false;
            this.txtCrit.ListColumnTitle = "";
            this.txtCrit.Location = new System.Drawing.Point(0, 39);
            this.txtCrit.LookupAutoSearchFields = new string[0];
            this.txtCrit.LookupCanCreate = false;
            this.txtCrit.LookupField1 = "";
            this.txtCrit.LookupField2 = "";
            this.txtCrit.LookupFilter = "";
            this.txtCrit.LookupOtherFields = null;
            this.txtCrit.LookupTable = "Dealers";
            this.txtCrit.MaximumLength = 50;
            this.txtCrit.MultiLineText = false;
            this.txtCrit.Name = "txtCrit";
            this.txtCrit.NumericMask = "";
            this.txtCrit.NumericMaximum = ((long)(2147483647));
            this.txtCrit.NumericMinimum = ((long)(-2147483647));
            this.txtCrit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCrit.Orientation = Library.Orientation.Horizontal;
            this.txtCrit.ReadOnly = false;
            this.txtCrit.SelectedIndex = -1;
            this.txtCrit.Size = new System.Drawing.Size(313, 36);
            this.txtCrit.TabIndex = 1;
            this.txtCrit.TooltipText = "";
            this.txtCrit.Value = "";
            // 
            // BuildBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtCrit);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "BuildBalance";
            this.Size = new System.Drawing.Size(313, 108);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
