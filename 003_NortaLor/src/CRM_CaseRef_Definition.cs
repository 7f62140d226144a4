/*
 * Edits the CRM case-reference prefix by loading the handler's current prefix into a file-name
 * editor and assigning the edited value back when OK is clicked, then closing the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
	public partial class CRM_CaseRef_Definition : UserControl
	{
		private CRM_Handler _crm;
		private System.ComponentModel.IContainer components;
		private Library.FileNameDefinition fileNameDefinition1;
		private Library.OkCloseUI okCloseUI1;

		//*********************************************************************

		public CRM_CaseRef_Definition()
		{
			_crm = new Utilities.CRM_Handler();

			InitializeComponent();

			// Subscribed after InitializeComponent, because okCloseUI1 is null until then.
			okCloseUI1.OkButtonClicked+=new EventHandler(okCloseUI1_OkButtonClicked);
			
			// Replaces the empty designer default with the handler's current prefix.
			fileNameDefinition1.Prefix=_crm.CaseReferencePrefix;

		}

		//*********************************************************************
		#region "Eventos"

		private void okCloseUI1_OkButtonClicked(object sender, System.EventArgs e)
		{
			// Assigned before CloseWindow so the edited prefix reaches the handler.
			_crm.CaseReferencePrefix=fileNameDefinition1.Prefix;

			okCloseUI1.CloseWindow();

		}

		private void okCloseUI1_Load(object sender, EventArgs e)
		{

		}

		#endregion


		//********************************************************************

		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region "Windows Form Designer Code"		
		private void InitializeComponent()
		{
			this.fileNameDefinition1 = new Library.FileNameDefinition();
			this.okCloseUI1 = new Library.OkCloseUI();
			this.SuspendLayout();
			// 
			// fileNameDefinition1
			// 
			this.fileNameDefinition1.BackColor = System.Drawing.Color.Transparent;
			this.fileNameDefinition1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileNameDefinition1.EnabledExtension = true;
			this.fileNameDefinition1.EnabledJulianDate = true;
			this.fileNameDefinition1.EnabledOrdinalDate = true;
			this.fileNameDefinition1.EnabledSequenceNumbers = false;
			this.fileNameDefinition1.Extension = "";
			this.fileNameDefinition1.Location = new System.Drawing.Point(0, 0);
			this.fileNameDefinition1.Name = "fileNameDefinition1";
			this.fileNameDefinition1.OptionsBorder = true;
			this.fileNameDefinition1.Prefix = "";
			this.fileNameDefinition1.PrefixBoxWidth = 162;
			this.fileNameDefinition1.PrefixMaximumLength = 15;
			this.fileNameDefinition1.Size = new System.Drawing.Size(526, 40);
			this.fileNameDefinition1.TabIndex = 0;
			this.fileNameDefinition1.UseCalendarDate = false;
			this.fileNameDefinition1.UseJulianDate = false;
			this.fileNameDefinition1.UseOrdinalDate = false;
			this.fileNameDefinition1.UseSequenceNumbers = true;
			this.fileNameDefinition1.Value = "[SEQUENCE_NUMBER].";
			this.fileNameDefinition1.VisibleCalendarDate = false;
			this.fileNameDefinition1.VisibleExtension = false;
			this.fileNameDefinition1.VisibleJulianDate = false;
			this.fileNameDefinition1.VisibleOrdinalDate = false;
			this.fileNameDefinition1.VisibleSequenceNumbers = true;
			// 
			// okCloseUI1
			// 
			this.okCloseUI1.BackColor = System.Drawing.Color.Transparent;
			this.okCloseUI1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okCloseUI1.FormAcceptButton = true;
			this.okCloseUI1.Location = new System.Drawing.Point(0, 40);
			this.okCloseUI1.Name = "okCloseUI1";
			this.okCloseUI1.Size = new System.Drawing.Size(526, 30);
			this.okCloseUI1.TabIndex = 1;
			this.okCloseUI1.Load += new System.EventHandler(this.okCloseUI1_Load);
			// 
			// CRM_CaseRef_Definition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.fileNameDefinition1);
			this.Controls.Add(this.okCloseUI1);
			this.Name = "CRM_CaseRef_Definition";
			this.Size = new System.Drawing.Size(526, 70);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
