/*
 * Shows one sales order line as a row of eight bordered labels, with an optional second row that
 * shows a postage charge under the gross column. Most text properties write straight to a label
 * and its tooltip, while tax code, discount amount and weight are only held in fields. The
 * constructor records each column's share of the panel width, and the resize handler reapplies
 * those shares so the columns scale together. Setting either quantity re-runs the row colouring,
 * and the get methods parse label text back into numbers.
 */
using Utilities;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;

namespace NortaLor
{
	public class SOP_PreviewLine : System.Windows.Forms.UserControl
	{
		private double weight;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private PanelEx pnlLine;
		private System.Windows.Forms.Label lblGross;
		private System.Windows.Forms.Label lblVAT;
		private System.Windows.Forms.Label lblDisc;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.Label lblDue;
		private System.Windows.Forms.Label lblQty;
		private System.Windows.Forms.Label lblISBN;
		private System.Windows.Forms.Label lblRef;
		private System.Windows.Forms.Panel pnlPostage;
		private System.Windows.Forms.Label lblPost;
		private System.Windows.Forms.Label label1;

		public SOP_PreviewLine()
		{
			this.InitializeComponent();
			
			// Column widths are stored as percentages of the designer layout, so this must run
			// after InitializeComponent. Controls are indexed in the order they were added, from
			// lblGross at 0 to lblRef at 7. Example: lblRef is 84 of 528 pixels, about 15.9%.
			this.columnRatios = new double[8];
			
			for (int c = 0; c < 8; c++)
			{
				this.columnRatios[c] = (double)this.pnlLine.Controls[c].Width / (double)this.pnlLine.Width * 100;
			}
			
			// The gross and postage labels get the same right padding, so their right-aligned
			// figures line up in one column.
			this.lblGross.Padding = new Padding(0, 0, 20, 0);
			this.lblPost.Padding = new Padding(0, 0, 20, 0);
			
			this.pnlLine.SizeChanged += new EventHandler(pnlLine_SizeChanged);
		}

		private void pnlLine_SizeChanged(object sender, EventArgs e)
		{
			for (int c = 0; c < 8; c++)
			{
				// Each width is truncated to whole pixels. Example: lblRef's 15.9% of a 600-pixel
				// panel is 95.45, which becomes 95.
				this.pnlLine.Controls[c].Width = (int)(columnRatios[c] / 100 * this.pnlLine.Width);
			}
			
			// The postage value is kept as wide as the gross label so it sits directly beneath it.
			// SendToBack changes its z-order within pnlPostage, which affects how it docks beside
			// the fill-docked label1.
			this.lblPost.Width = this.lblGross.Width;
			this.lblPost.SendToBack();
		}

		private bool isHilit;

		public bool Highlighted
		{
			get
			{
				return this.isHilit;
			}
			set
			{
				this.isHilit = value;
				
				Color c = Color.White;
				
				// A highlighted row gets a gradient from white to the scheme's panel background.
				// Otherwise the row is flat white, or silver when both quantity texts are exactly
				// "0". This is a string comparison, so "0.00" stays white.
				if (this.isHilit == true)
				{
					this.pnlLine.Style.BackColor1.Color = Color.White;
					this.pnlLine.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground;
				}
				else
				{
					if (this.Quantity == "0")
					{
						if (this.QuantityDue == "0")
						{
							c = Color.Silver;
						}
					}
				
					this.pnlLine.Style.BackColor1.Color = c;
					this.pnlLine.Style.BackColor2.Color = c;
				}
			}
		}
		
		private string taxCode = "";

		public string TaxCode
		{
			get
			{
				return this.taxCode;
			}
			set
			{
				this.taxCode = value;
			}
		}

		public string YourReference
		{
			get
			{
				return this.lblRef.Text;
			}
			set
			{
				this.lblRef.Text = value;
				this.toolTip1.SetToolTip(this.lblRef, value);
			}
		}
		
		public string ISBN
		{
			get
			{
				return this.lblISBN.Text;
			}
			set
			{
				this.lblISBN.Text = value;
				this.toolTip1.SetToolTip(this.lblISBN, value);
			}
		}
		
		public string Quantity
		{
			get
			{
				return this.lblQty.Text;
			}
			set
			{
				this.lblQty.Text = value;
				this.toolTip1.SetToolTip(this.lblQty, value);
				
				// Changing a quantity clears any highlight and re-evaluates the silver colouring.
				this.Highlighted = false;
			}
		}
		
		public string QuantityDue
		{
			get
			{
				return this.lblDue.Text;
			}
			set
			{
				this.lblDue.Text = value;
				this.toolTip1.SetToolTip(this.lblDue, value);
				
				this.Highlighted = false;
			}
		}

		public string Price
		{
			get
			{
				return this.lblPrice.Text;
			}
			set
			{
				this.lblPrice.Text = value;
				this.toolTip1.SetToolTip(this.lblPrice, value);
			}
		}
		
		private string discAmt = "0";

		public string DiscountAmt
		{
			get
			{
				return this.discAmt;
			}
			set
			{
				this.discAmt = value;
				
				if (SharedRoutines.IsNumeric(this.discAmt) == false)
				{
					this.discAmt = "0";
				}
			}
		}

		public string Discount
		{
			get
			{
				return this.lblDisc.Text;
			}
			set
			{
				this.lblDisc.Text = value;
				this.toolTip1.SetToolTip(this.lblDisc, value);
			}
		}

		public string VAT
		{
			get
			{
				return this.lblVAT.Text;
			}
			set
			{
				this.lblVAT.Text = value;
				this.toolTip1.SetToolTip(this.lblVAT, value);
			}
		}

		public string Gross
		{
			get
			{
				return this.lblGross.Text;
			}
			set
			{
				this.lblGross.Text = value;
				this.toolTip1.SetToolTip(this.lblGross, value);
			}
		}

		public string Postage
		{
			get
			{
				return this.lblPost.Text;
			}
			set
			{
				this.lblPost.Text = value;
				this.toolTip1.SetToolTip(this.lblPost, value);
			}
		}

		public bool PostageVisible
		{
			get
			{
				return this.pnlPostage.Visible;
			}
			set
			{
				this.pnlPostage.Visible = value;
				
				if (value == true)
				{
					// With postage shown, the line row is fixed at 21 pixels on top and the
					// control grows to 42, leaving the lower 21 pixels for the fill-docked postage
					// panel.
					this.pnlLine.Dock = DockStyle.Top;
					this.pnlLine.Height = 21;
					this.Height = 42;
				}
				else
				{
					this.pnlLine.Dock = DockStyle.Fill;
					this.Height = 21;
				}						
			}
		}

		
		public double Weight
		{
			get
			{
				return this.weight;
			}
			set
			{
				this.weight = value;
			}
		}
		

		#region Statistical Helper Routines

		public double getGrossAmount()
		{
			return Convert.ToDouble(this.lblGross.Text) + Convert.ToDouble(this.lblPost.Text);
		}

		public double getVATAmount()
		{
			return Convert.ToDouble(this.lblVAT.Text);
		}

		public double getQuantity()
		{
			return Convert.ToDouble(this.lblQty.Text);
		}

		public double getDueQty()
		{
			return Convert.ToDouble(this.lblDue.Text);
		}

		#endregion

		private double[] columnRatios;

		protected override void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlLine = new DevComponents.DotNetBar.PanelEx();
			this.lblGross = new System.Windows.Forms.Label();
			this.lblVAT = new System.Windows.Forms.Label();
			this.lblDisc = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.lblDue = new System.Windows.Forms.Label();
			this.lblQty = new System.Windows.Forms.Label();
			this.lblISBN = new System.Windows.Forms.Label();
			this.lblRef = new System.Windows.Forms.Label();
			this.pnlPostage = new System.Windows.Forms.Panel();
			this.lblPost = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlLine.SuspendLayout();
			this.pnlPostage.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlLine
			// 
			this.pnlLine.CanvasColor = System.Drawing.SystemColors.Control;
			this.pnlLine.Controls.Add(this.lblGross);
			this.pnlLine.Controls.Add(this.lblVAT);
			this.pnlLine.Controls.Add(this.lblDisc);
			this.pnlLine.Controls.Add(this.lblPrice);
			this.pnlLine.Controls.Add(this.lblDue);
			this.pnlLine.Controls.Add(this.lblQty);
			this.pnlLine.Controls.Add(this.lblISBN);
			this.pnlLine.Controls.Add(this.lblRef);
			this.pnlLine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLine.Location = new System.Drawing.Point(0, 0);
			this.pnlLine.Name = "pnlLine";
			this.pnlLine.Size = new System.Drawing.Size(528, 47);
			this.pnlLine.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnlLine.Style.BackColor1.Color = System.Drawing.Color.White;
			this.pnlLine.Style.BackColor2.Color = System.Drawing.Color.White;
			this.pnlLine.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnlLine.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnlLine.Style.GradientAngle = 90;
			this.pnlLine.TabIndex = 24;
			// 
			// lblGross
			// 
			this.lblGross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblGross.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGross.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGross.Location = new System.Drawing.Point(416, 0);
			this.lblGross.Margin = new System.Windows.Forms.Padding(0);
			this.lblGross.Name = "lblGross";
			this.lblGross.Padding = new System.Windows.Forms.Padding(3);
			this.lblGross.Size = new System.Drawing.Size(112, 47);
			this.lblGross.TabIndex = 31;
			this.lblGross.Text = "Gross";
			this.lblGross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVAT
			// 
			this.lblVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblVAT.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblVAT.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVAT.Location = new System.Drawing.Point(359, 0);
			this.lblVAT.Margin = new System.Windows.Forms.Padding(0);
			this.lblVAT.Name = "lblVAT";
			this.lblVAT.Padding = new System.Windows.Forms.Padding(3);
			this.lblVAT.Size = new System.Drawing.Size(57, 47);
			this.lblVAT.TabIndex = 30;
			this.lblVAT.Text = "VAT";
			this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDisc
			// 
			this.lblDisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDisc.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblDisc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisc.Location = new System.Drawing.Point(317, 0);
			this.lblDisc.Margin = new System.Windows.Forms.Padding(0);
			this.lblDisc.Name = "lblDisc";
			this.lblDisc.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblDisc.Size = new System.Drawing.Size(42, 47);
			this.lblDisc.TabIndex = 29;
			this.lblDisc.Text = "Disc%";
			this.lblDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPrice
			// 
			this.lblPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPrice.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblPrice.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrice.Location = new System.Drawing.Point(270, 0);
			this.lblPrice.Margin = new System.Windows.Forms.Padding(0);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Padding = new System.Windows.Forms.Padding(3);
			this.lblPrice.Size = new System.Drawing.Size(47, 47);
			this.lblPrice.TabIndex = 28;
			this.lblPrice.Text = "Price";
			this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDue
			// 
			this.lblDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDue.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblDue.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDue.Location = new System.Drawing.Point(231, 0);
			this.lblDue.Margin = new System.Windows.Forms.Padding(0);
			this.lblDue.Name = "lblDue";
			this.lblDue.Padding = new System.Windows.Forms.Padding(3);
			this.lblDue.Size = new System.Drawing.Size(39, 47);
			this.lblDue.TabIndex = 27;
			this.lblDue.Text = "Due";
			this.lblDue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQty
			// 
			this.lblQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblQty.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblQty.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQty.Location = new System.Drawing.Point(190, 0);
			this.lblQty.Margin = new System.Windows.Forms.Padding(0);
			this.lblQty.Name = "lblQty";
			this.lblQty.Padding = new System.Windows.Forms.Padding(3);
			this.lblQty.Size = new System.Drawing.Size(41, 47);
			this.lblQty.TabIndex = 26;
			this.lblQty.Text = "Qty";
			this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblISBN
			// 
			this.lblISBN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblISBN.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblISBN.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblISBN.Location = new System.Drawing.Point(84, 0);
			this.lblISBN.Margin = new System.Windows.Forms.Padding(0);
			this.lblISBN.Name = "lblISBN";
			this.lblISBN.Padding = new System.Windows.Forms.Padding(3);
			this.lblISBN.Size = new System.Drawing.Size(106, 47);
			this.lblISBN.TabIndex = 25;
			this.lblISBN.Text = "ISBN";
			this.lblISBN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRef
			// 
			this.lblRef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblRef.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblRef.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRef.Location = new System.Drawing.Point(0, 0);
			this.lblRef.Margin = new System.Windows.Forms.Padding(0);
			this.lblRef.Name = "lblRef";
			this.lblRef.Padding = new System.Windows.Forms.Padding(3);
			this.lblRef.Size = new System.Drawing.Size(84, 47);
			this.lblRef.TabIndex = 24;
			this.lblRef.Text = "Your Ref";
			this.lblRef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlPostage
			// 
			this.pnlPostage.Controls.Add(this.label1);
			this.pnlPostage.Controls.Add(this.lblPost);
			this.pnlPostage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPostage.Location = new System.Drawing.Point(0, 0);
			this.pnlPostage.Name = "pnlPostage";
			this.pnlPostage.Size = new System.Drawing.Size(528, 47);
			this.pnlPostage.TabIndex = 25;
			this.pnlPostage.Visible = false;
			// 
			// lblPost
			// 
			this.lblPost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPost.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblPost.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPost.Location = new System.Drawing.Point(416, 0);
			this.lblPost.Margin = new System.Windows.Forms.Padding(0);
			this.lblPost.Name = "lblPost";
			this.lblPost.Padding = new System.Windows.Forms.Padding(3);
			this.lblPost.Size = new System.Drawing.Size(112, 47);
			this.lblPost.TabIndex = 24;
			this.lblPost.Text = "0.00";
			this.lblPost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(3);
			this.label1.Size = new System.Drawing.Size(416, 47);
			this.label1.TabIndex = 17;
			this.label1.Text = "Postage Charges";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SOP_PreviewLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pnlPostage);
			this.Controls.Add(this.pnlLine);
			this.Name = "SOP_PreviewLine";
			this.Size = new System.Drawing.Size(528, 47);
			this.pnlLine.ResumeLayout(false);
			this.pnlPostage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		
	} // SOP_PreviewLine
} // NortaLor
