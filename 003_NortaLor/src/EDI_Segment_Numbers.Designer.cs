using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Utilities;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
	public class EDI_Segment_Numbers : UserControl
	{
		#region Constructor

		private Utilities.EDISectionTypes SectType;
		private EventHandler sv;
		private System.ComponentModel.IContainer components;
		private Library.TreeRecorder mrInvCre;
		
		private string AcctCode = "";
		private Utilities.EDI_Controller edi = new Utilities.EDI_Controller();

		public EDI_Segment_Numbers()
		{
			InitializeComponent();
			
			mrInvCre.setRowValue(0,0,"STX");
			mrInvCre.setRowValue(1,0,"CDT");
			mrInvCre.setRowValue(2,0,"RSG");

			SectionType = EDISectionTypes.INVOICE_AND_CREDIT;

			mrInvCre.LineValueChanged +=new EventHandler<EventClasses.RecLine_Event>(mrInvCre_LineValueChanged);
		}

		#endregion

		#region Public Events

		internal event EventHandler ValueChanged
		{
			add{sv = (EventHandler)System.Delegate.Combine(sv, value); }
			remove{sv = (EventHandler)System.Delegate.Remove(sv, value); }
		}


		private void mrInvCre_LineValueChanged(object sender, EventClasses.RecLine_Event e)
		{
			if(sv != null)
				sv(this,EventArgs.Empty);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets and sets the account code to lookup segment numbers for
		/// </summary>
		public string AccountCode
		{
			get{ return AcctCode; }
			set
			{
				AcctCode = value;
				SetCaption();
				LoadRecord();
			}
		}
		
		private void LoadRecord()
		{
			try
			{
				DataSet ds = edi.getPartnerRecord(AcctCode);

				if(ds != null)
				{
					if(ds.Tables.Count > 0)
					{
						if(ds.Tables[0].Rows.Count > 0)
						{
							DataRow r = ds.Tables[0].Rows[0];

							string fl = "INV";
							if(SectType == EDISectionTypes.ACKNOWLEDGEMENT || SectType == EDISectionTypes.DELIVERY)
								fl = "DEL";


							mrInvCre.setRowValue(0,1,r[fl + "_STX_EAN"].ToString());
							mrInvCre.setRowValue(0,2,r[fl + "_STX_ID"].ToString());

							mrInvCre.setRowValue(1,1,r[fl + "_CDT_EAN"].ToString());
							mrInvCre.setRowValue(1,2,r[fl + "_CDT_ID"].ToString());

							mrInvCre.setRowValue(2,1,r[fl + "_RSG_EAN"].ToString());
							mrInvCre.setRowValue(2,2,r[fl + "_RSG_ID"].ToString());
						}
					}
				}
			}
			catch(Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		private string Title
		{
			get { return mrInvCre.Title; }
			set { mrInvCre.Title = value; }
		}

		/// <summary>
		/// Gets and sets the edifact section type the control
		/// manages
		/// </summary>
		public Utilities.EDISectionTypes SectionType
		{
			get { return SectType; }
			set
			{
				SectType = value;
				SetCaption();
			}
		}

		private void SetCaption()
		{
			if((SectType == EDISectionTypes.INVOICE_AND_CREDIT) || (SectType ==  EDISectionTypes.INVOICE))
				Title = "Invoices && Credit Notes";
			else if((SectType == EDISectionTypes.ACKNOWLEDGEMENT) || (SectType == EDISectionTypes.DELIVERY))
			{
				string caption = "Acknowledgment && {0}";
				string captionType;

				if(!edi.ACCOUNT.IsConsignee(AcctCode))
					captionType = "Delivery Notes";
				else
					captionType = "Advance Shipping Notifications";

				Title = string.Format(caption, captionType);
			}
			else
				SectionType = EDISectionTypes.INVOICE_AND_CREDIT;
		}

		public void FillUpdateHandler(List<QueryHandler> qhs)
		{
			QueryHandler qh = new QueryHandler("EDI_Partners", QueryType.UpdateQuery);

			qh.AddWhereClause(Relation.NULL, Brackets.NULL, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INTEGER);
			qh.AddWhereClause(Relation.AND, Brackets.NULL, "Code", Condition.Equals, AcctCode, Brackets.NULL, FieldType.TEXT);

			string fl = "INV";

			if(SectType == EDISectionTypes.ACKNOWLEDGEMENT || SectType == EDISectionTypes.DELIVERY)
				fl = "DEL";

			qh.AddParameter(fl + "_STX_EAN",mrInvCre.getRowValue(0,1),FieldType.TEXT);
			qh.AddParameter(fl + "_STX_ID",mrInvCre.getRowValue(0,2),FieldType.TEXT);

			qh.AddParameter(fl + "_CDT_EAN",mrInvCre.getRowValue(1,1),FieldType.TEXT);
			qh.AddParameter(fl + "_CDT_ID",mrInvCre.getRowValue(1,2),FieldType.TEXT);

			qh.AddParameter(fl + "_RSG_EAN",mrInvCre.getRowValue(2,1),FieldType.TEXT);
			qh.AddParameter(fl + "_RSG_ID",mrInvCre.getRowValue(2,2),FieldType.TEXT);

			qhs.Add(qh);
		}

		#endregion
	
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDI_Segment_Numbers));
			EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
			EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
			this.mrInvCre = new Library.TreeRecorder();
			this.SuspendLayout();
			// 
			// mrInvCre
			// 
			this.mrInvCre.AnchorPoint = new System.Drawing.Point(0, 0);
			this.mrInvCre.BackColor = System.Drawing.Color.Transparent;
			this.mrInvCre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mrInvCre.CancelButtonVisible = false;
			this.mrInvCre.CanHandleQuery = true;
			columnHeader1.Compulsory = false;
			columnHeader1.DataFieldName = "";
			columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			columnHeader1.DateDefault = "";
			columnHeader1.DecimalPlaces = 2;
			columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
			columnHeader1.Editor = EventClasses.EditControl.Label;
			columnHeader1.Enabled = true;
			columnHeader1.FinderType = EventClasses.FinderPadType.CommonCodeFinderPad;
			columnHeader1.HasDecimalPlaces = false;
			columnHeader1.Lookup_CodeFieldName = "";
			columnHeader1.Lookup_DescriptionFieldName = "";
			columnHeader1.Lookup_Filter = "";
			columnHeader1.Lookup_OtherFieldNames = null;
			columnHeader1.Lookup_TableName = "";
			columnHeader1.MaximumLength = 50;
			columnHeader1.NumericDefault = 0;
			columnHeader1.NumericMaximum = 999999999;
			columnHeader1.NumericMinimum = 0;
			columnHeader1.SelectedIndex = -1;
			columnHeader1.TabStop = true;
			columnHeader1.Text = "Segment";
			columnHeader1.TextAlignment = EventClasses.Alignment.Left;
			columnHeader1.TextColor = System.Drawing.Color.Maroon;
			columnHeader1.TextDefault = "";
			columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader1.UseInDeleteHandler = true;
			columnHeader1.Visible = true;
			columnHeader1.Width = 72;
			columnHeader2.Compulsory = false;
			columnHeader2.DataFieldName = "";
			columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			columnHeader2.DateDefault = "";
			columnHeader2.DecimalPlaces = 2;
			columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
			columnHeader2.Editor = EventClasses.EditControl.TextBox;
			columnHeader2.Enabled = true;
			columnHeader2.FinderType = EventClasses.FinderPadType.CommonCodeFinderPad;
			columnHeader2.HasDecimalPlaces = false;
			columnHeader2.Lookup_CodeFieldName = "";
			columnHeader2.Lookup_DescriptionFieldName = "";
			columnHeader2.Lookup_Filter = "";
			columnHeader2.Lookup_OtherFieldNames = null;
			columnHeader2.Lookup_TableName = "";
			columnHeader2.MaximumLength = 50;
			columnHeader2.NumericDefault = 0;
			columnHeader2.NumericMaximum = 999999999;
			columnHeader2.NumericMinimum = 0;
			columnHeader2.SelectedIndex = -1;
			columnHeader2.TabStop = true;
			columnHeader2.Text = "EAN Number";
			columnHeader2.TextAlignment = EventClasses.Alignment.Left;
			columnHeader2.TextColor = System.Drawing.Color.Maroon;
			columnHeader2.TextDefault = "";
			columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader2.UseInDeleteHandler = true;
			columnHeader2.Visible = true;
			columnHeader2.Width = 126;
			columnHeader3.Compulsory = false;
			columnHeader3.DataFieldName = "";
			columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.TEXT;
			columnHeader3.DateDefault = "";
			columnHeader3.DecimalPlaces = 2;
			columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
			columnHeader3.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader3.DropdownValues")));
			columnHeader3.Editor = EventClasses.EditControl.TextBox;
			columnHeader3.Enabled = true;
			columnHeader3.FinderType = EventClasses.FinderPadType.CommonCodeFinderPad;
			columnHeader3.HasDecimalPlaces = false;
			columnHeader3.Lookup_CodeFieldName = "";
			columnHeader3.Lookup_DescriptionFieldName = "";
			columnHeader3.Lookup_Filter = "";
			columnHeader3.Lookup_OtherFieldNames = null;
			columnHeader3.Lookup_TableName = "";
			columnHeader3.MaximumLength = 50;
			columnHeader3.NumericDefault = 0;
			columnHeader3.NumericMaximum = 999999999;
			columnHeader3.NumericMinimum = 0;
			columnHeader3.SelectedIndex = -1;
			columnHeader3.TabStop = true;
			columnHeader3.Text = "ID Number";
			columnHeader3.TextAlignment = EventClasses.Alignment.Left;
			columnHeader3.TextColor = System.Drawing.Color.Maroon;
			columnHeader3.TextDefault = "";
			columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
			columnHeader3.UseInDeleteHandler = true;
			columnHeader3.Visible = true;
			columnHeader3.Width = 120;
			this.mrInvCre.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3};
			this.mrInvCre.ColumnsVisible = true;
			this.mrInvCre.Cursor = System.Windows.Forms.Cursors.Default;
			this.mrInvCre.DataTable = null;
			this.mrInvCre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mrInvCre.EnableRowDelete = false;
			this.mrInvCre.EnableRowInsert = false;
			this.mrInvCre.FooterHeight = 22;
			this.mrInvCre.FooterVisible = false;
			this.mrInvCre.HeaderHeight = 22;
			this.mrInvCre.HiddenHeaders = new EventClasses.ColumnHeader[0];
			this.mrInvCre.HorizontalScrollVisible = true;
			this.mrInvCre.Location = new System.Drawing.Point(0, 0);
			this.mrInvCre.MinimumHeight = 0;
			this.mrInvCre.Name = "mrInvCre";
			this.mrInvCre.PrimaryKey = "";
			this.mrInvCre.RowCount = 3;
			this.mrInvCre.RowHeight = 20;
			this.mrInvCre.SecondaryKey = "";
			this.mrInvCre.Size = new System.Drawing.Size(380, 149);
			this.mrInvCre.TabIndex = 1;
			this.mrInvCre.Title = "";
			this.mrInvCre.TitleBarVisible = true;
			this.mrInvCre.UseLineEditor = false;
			this.mrInvCre.VerticalScrollVisible = true;
			// 
			// EDI_Segment_Numbers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mrInvCre);
			this.Name = "EDI_Segment_Numbers";
			this.Size = new System.Drawing.Size(380, 149);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
