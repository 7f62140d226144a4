/*
 * Hosts one Onix_21_Section that fills this control, is set to the series section and has the
 * release passed through to it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace NortaLor
{
	internal sealed class Onix_21_Series : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Onix_21_Section onix_21_Stock1;

		internal Onix_21_Series()
		{
			InitializeComponent();
		}
		internal Onix_Release OnixRelease
		{
			// Each release assignment sets the section back to series right after the release.
			set { this.onix_21_Stock1.OnixRelease = value; this.onix_21_Stock1.OnixSection = Utilities.ONIX_Sections.eONIX_Series; }
			get { return this.onix_21_Stock1.OnixRelease; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.onix_21_Stock1 = new Onix_21_Section();
			this.SuspendLayout();
			// 
			// onix_21_Stock1
			// 
			this.onix_21_Stock1.BackColor = Color.Transparent;
			this.onix_21_Stock1.Dock = DockStyle.Fill;
			this.onix_21_Stock1.Location = new Point(0, 0);
			this.onix_21_Stock1.Name = "onix_21_Stock1";
			this.onix_21_Stock1.OnixSection = Utilities.ONIX_Sections.eONIX_Series;
			this.onix_21_Stock1.Size = new Size(1286, 583);
			this.onix_21_Stock1.AccountCode = "";
			this.onix_21_Stock1.TabIndex = 0;
			// 
			// Onix_21_Series
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.onix_21_Stock1);
			this.Name = "Onix_21_Series";
			this.Size = new Size(1286, 583);
			this.ResumeLayout(false);
		}
	}
}
