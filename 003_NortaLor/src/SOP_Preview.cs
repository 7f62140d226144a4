/*
 * Shows a sales-order preview drawn as a rounded sheet of paper, with three address entries at the
 * top, a fixed header row, a scrolling stack of SOP_PreviewLine rows and a strip of totals.
 * Callers first AddRow and then fill each row by index through the Set methods. The setters that
 * change money, tax or weight recompute that row's VAT, gross and discount amount through
 * Utilities.SharedRoutines, then re-sum every row into the total labels. Removing a row or setting
 * postage restacks the rows and re-sums. The total labels are the only store of the totals, and
 * the Total properties parse their text back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace NortaLor
{
	public class SOP_Preview : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Designer container, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Fill colour of the paper painted in SOP_Preview_Paint; changed through PaperColor.
		/// </summary>
		System.Drawing.Color backKolor		=Color.White;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private SOP_PreviewLine soP_PreviewLine1;
		private System.Windows.Forms.Panel pnlDetail;

		/// <summary>
		/// Index of the highlighted row, or -1 for none; SelectRow stores whatever index it is
		/// given, even one out of range.
		/// </summary>
		private int SelIndex = -1;

		public SOP_Preview()
		{

			InitializeComponent();

			// The address entries are built with their labels hidden; here the invoice and
			// delivery labels are turned on, and the shipper label is turned on in
			// SOP_Preview_Load.
			lblDelvAddr.LabelVisible = true;
			lblInvAddr.LabelVisible = true;
			lblShipAddr.Visible = true;

			this.Paint += new PaintEventHandler(SOP_Preview_Paint);
		}

		private void SOP_Preview_Paint(object sender, PaintEventArgs e)
		{
			// The fill comes before the outline so the border stays on top; Width-1 and Height-1
			// keep the right and bottom edges inside the client area, and the Transparent
			// BackColor leaves only the rounded shape visible.
			Utilities.SharedRoutines.FillRoundedRectangle(e.Graphics, new SolidBrush(backKolor), 0, 0, Width-1, Height-1, 90);
			Utilities.SharedRoutines.DrawRoundedRectangle(e.Graphics, new Pen(Color.Black), 0, 0, Width-1, Height-1, 90);

		}




		/// <summary>
		/// Gives the Y position for a new row as the last row's bottom minus one, so neighbouring
		/// rows share a border pixel. With no rows it returns -1; after one row at Top -1 with
		/// Height 21 it returns 19.
		/// </summary>
		private int GetLastBottom()
		{
			int n = 0;
			if(pnlDetail.Controls.Count > 0)
			{
				n = pnlDetail.Controls[pnlDetail.Controls.Count-1].Top;
				n  += pnlDetail.Controls[pnlDetail.Controls.Count-1].Height;
			}
			return n-1;
		}


		public void ClearRows()
		{
			pnlDetail.Controls.Clear();
			// Passing null skips the per-row calculation and only re-sums, which over zero rows
			// resets every total label to 0.
			CalculateValues(null);
			SelIndex = -1;
		}

		public void AddRow()
		{
			// Each amount field of a new row starts as "0", so the conversions in CalculateValues
			// succeed before the caller fills the row in. Left -1 with the right anchor keeps the
			// row flush with the panel as it resizes.
			SOP_PreviewLine spl = new SOP_PreviewLine();
			spl.Left = -1;
			spl.Top  =  GetLastBottom();
			spl.Height = 21;
			spl.Width = pnlDetail.Width;
			spl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			spl.ISBN = "";
			spl.YourReference = "";
			spl.Quantity = "0";
			spl.QuantityDue = "0";
			spl.Price = "0";
			spl.Discount = "0";
			spl.VAT = "0";
			spl.Gross = "0";
			pnlDetail.Controls.Add(spl);
		}

		public int RowCount
		{
			get
			{
				return pnlDetail.Controls.Count;
			}
		}

		/// <summary>
		/// Unhighlights the previously selected row if it still exists, then highlights the new
		/// one; -1 clears the selection.
		/// </summary>
		public void SelectRow(int Index)
		{
			if(SelIndex >= 0)
			{
				if(SelIndex < pnlDetail.Controls.Count)
				{
					((SOP_PreviewLine)pnlDetail.Controls[SelIndex]).Highlighted = false;
				}
			}
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					((SOP_PreviewLine)pnlDetail.Controls[Index]).Highlighted = true;
				}
			}
			SelIndex  = Index;
		}

		public void RemoveAt(int Index)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					// The selection is cleared first because removing a row shifts every later
					// row's index down by one.
					SelectRow(-1);
					pnlDetail.Controls.RemoveAt(Index);
					rePositionLines();
				}
			}
		}

		/// <summary>
		/// Restacks every row from the top and re-sums the totals in the same pass. The first row
		/// goes at -1 and each next one at the previous bottom minus one, so 21-pixel rows get tops
		/// -1, 19 and 39. The weight total is each row's Weight times its quantity.
		/// </summary>
		private void rePositionLines()
		{
			int nTop = 0;
			double nGross = 0, nVat = 0,nQty = 0, nDueQty = 0, nTotalWt = 0;
			for(int i=0;i<pnlDetail.Controls.Count;i++)
			{
				pnlDetail.Controls[i].Top = nTop-1;
				pnlDetail.Controls[i].Left = -1;
				pnlDetail.Controls[i].Width = pnlDetail.Width;
				SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[i];
				nGross += spl.getGrossAmount();
				nVat += spl.getVATAmount();
				nQty += spl.getQuantity();
				nDueQty += spl.getDueQty();
				nTotalWt += (spl.Weight * spl.getQuantity());
				nTop = (pnlDetail.Controls[i].Top + pnlDetail.Controls[i].Height);
			}

			lblTotGross.Text = nGross.ToString();
			lblTotVAT.Text	 = nVat.ToString();
			// Net Value is gross plus VAT.
			lblTotNet.Text	 = Convert.ToString((nGross+nVat));

			lblTotalDues.Text = nDueQty.ToString();
			lblTotalQty.Text = nQty.ToString();
			lblTotalWT.Text = nTotalWt.ToString();
		}

		/// <summary>
		/// Sets postage back to "0.00" on every row and hides it, then restacks and re-sums.
		/// </summary>
		public void ClearPostages()
		{
			for(int i=0;i<pnlDetail.Controls.Count;i++)
			{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[i];
					spl.Postage = "0.00";
					spl.PostageVisible = false;
			}
			rePositionLines();
		}

		public void SetQtyValue(int Index, int value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.Quantity = value.ToString();
					CalculateValues(spl);
				}
			}
		}

		public void SetQtyDueValue(int Index, int value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					// No recalculation happens here, so the Total Dues label changes only at the
					// next call that re-sums.
					spl.QuantityDue = value.ToString();
				}
			}
		}

		public void SetYourRefValue(int Index, string value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.YourReference = value.ToString();
				}
			}
		}

		public void SetPostageValue(int Index, double value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.Postage = value.ToString();
					// Postage is shown only for a positive amount.
					spl.PostageVisible = (value > 0);

					rePositionLines();
				}
			}
		}

		public void SetISBNValue(int Index, string value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.ISBN = value.ToString();
				}
			}
		}

		public void SetDiscountRate(int Index, double value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.Discount = value.ToString();
					CalculateValues(spl);
				}
			}
		}		
		public void SetPriceValue(int Index, double value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.Price = value.ToString();
					CalculateValues(spl);
				}
			}
		}

		public void SetWeightValue(int Index, double value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.Weight = value;
					CalculateValues(spl);
				}
			}
		}

		private void CalculateValues(SOP_PreviewLine spl)
		{
			if(spl != null)
			{
				spl.VAT = Utilities.SharedRoutines.CalculateTax(spl.TaxCode, Convert.ToInt32(spl.Quantity), 
					Convert.ToDecimal(spl.Price), Convert.ToDouble(spl.Discount), null, null, false).ToString();

				spl.Gross = Utilities.SharedRoutines.CalculateGross(Convert.ToInt32(spl.Quantity), 
					Convert.ToDecimal(spl.Price), Convert.ToDouble(spl.Discount), false).ToString();


				spl.DiscountAmt = Utilities.SharedRoutines.CalculateDiscAmount(Convert.ToInt32(spl.Quantity), 
					Convert.ToDecimal(spl.Price), Convert.ToDouble(spl.Discount)).ToString();
			}

			double nGross = 0, nVat = 0,nQty = 0, nDueQty = 0, nTotalWt = 0;;
			for(int i=0;i<pnlDetail.Controls.Count;i++)
			{
				SOP_PreviewLine spl2 = (SOP_PreviewLine)pnlDetail.Controls[i];
				nGross += spl2.getGrossAmount();
				nVat += spl2.getVATAmount();
				nQty += spl2.getQuantity();
				nDueQty += spl2.getDueQty();
				nTotalWt += (spl2.Weight * spl2.getQuantity());
				
			}

			lblTotGross.Text = nGross.ToString();
			lblTotVAT.Text	 = nVat.ToString();
			lblTotNet.Text	 = Convert.ToString((nGross+nVat));

			lblTotalDues.Text = nDueQty.ToString();
			lblTotalQty.Text = nQty.ToString();
			lblTotalWT.Text = nTotalWt.ToString();
		}

		public void SetTaxCode(int Index, string value)
		{
			if(Index >= 0)
			{
				if(Index < pnlDetail.Controls.Count)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[Index];
					spl.TaxCode = value;
					CalculateValues(spl);
				}
			}
		}

		public string InvoiceAddress 
		{
			set
			{
				lblInvAddr.Value = value;
			}
			get { return lblInvAddr.Value; }
		}
		public string DeliveryAddress 
		{
			set
			{
				lblDelvAddr.Value = value;
			}
			get { return lblDelvAddr.Value; }
		}

		public string ShipperAddress 
		{
			set
			{
				lblShipAddr.Value = value;
			}
			get { return lblShipAddr.Value; }
		}

		public double TotalPostage
		{
			get 
			{
				// Reads postage from the first row only. With no rows the index throws, and text
				// that won't parse throws too; both land in the catch and give 0.
				double nPostage = 0;
				try{
				nPostage = Convert.ToDouble(((SOP_PreviewLine)pnlDetail.Controls[0]).Postage);
				}
				catch
				{
				}
				return nPostage;
			}
		}

		public double TotalDiscount
		{
			get
			{
				// Sums each row's DiscountAmt as set by CalculateValues.
				double nTaldDiscount = 0.00;
				for(int i=0;i<pnlDetail.Controls.Count;i++)
				{
					SOP_PreviewLine spl = (SOP_PreviewLine)pnlDetail.Controls[i];
					nTaldDiscount += Convert.ToDouble(spl.DiscountAmt);
				}
				return nTaldDiscount;
			}
		}
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblTotGross;
		private System.Windows.Forms.Label lblTotNet;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblTotVAT;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label lblTotalQty;
		private System.Windows.Forms.Label lblTotalWT;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblTotalDues;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Totals are parsed from label text written by double.ToString, so writing and parsing
		/// both use the current culture.
		/// </summary>
		internal double TotalGross
		{
			get { return Convert.ToDouble(lblTotGross.Text); }
		}

		internal double TotalVAT
		{
			get { return Convert.ToDouble(lblTotVAT.Text); }
		}

		internal double TotalNET
		{
			get { return Convert.ToDouble(lblTotNet.Text); }
		}

		/// <summary>
		/// The quantity label holds a double's text, and Convert.ToInt32 parses it only while the
		/// sum is whole, such as "5".
		/// </summary>
		internal int TotalQty
		{
			get { return Convert.ToInt32(lblTotalQty.Text); }
		}

		internal int TotalDues
		{
			get { return Convert.ToInt32(lblTotalDues.Text); }
		}
		
		public double TotalWeight
		{
			get { return Convert.ToDouble(lblTotalWT.Text); }
		}

		/// <summary>
		/// Reads the same label as TotalNET.
		/// </summary>
		public double NetAmount
		{
			get { return Convert.ToDouble(lblTotNet.Text); }
		}

		public Color PaperColor
		{
			get { return backKolor; }
			// Invalidate repaints the control with the new colour.
			set { backKolor = value; Invalidate();}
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

		#region Windows Form Designer generated code
		private Library.EntryPack lblInvAddr;
		private Library.EntryPack lblShipAddr;
		private Library.EntryPack lblDelvAddr;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

		/// <summary>
		/// Designer layout: panel1 holds the address flow panel at the top, panel2 with the header
		/// row docked above the scrolling pnlDetail, and panel4 with the totals docked at the
		/// bottom.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOP_Preview));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.lblTotalQty = new System.Windows.Forms.Label();
			this.lblTotalWT = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lblTotalDues = new System.Windows.Forms.Label();
			this.lblTotGross = new System.Windows.Forms.Label();
			this.lblTotNet = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblTotVAT = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pnlDetail = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblInvAddr = new Library.EntryPack();
			this.lblShipAddr = new Library.EntryPack();
			this.lblDelvAddr = new Library.EntryPack();
			this.soP_PreviewLine1 = new SOP_PreviewLine();
			this.panel1.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel1.Controls.Add(this.flowLayoutPanel1);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new System.Drawing.Point(22, 20);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(482, 521);
			this.panel1.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.lblTotalQty);
			this.panel4.Controls.Add(this.lblTotalWT);
			this.panel4.Controls.Add(this.label15);
			this.panel4.Controls.Add(this.label16);
			this.panel4.Controls.Add(this.label17);
			this.panel4.Controls.Add(this.lblTotalDues);
			this.panel4.Controls.Add(this.lblTotGross);
			this.panel4.Controls.Add(this.lblTotNet);
			this.panel4.Controls.Add(this.label7);
			this.panel4.Controls.Add(this.label11);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.lblTotVAT);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 444);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(482, 77);
			this.panel4.TabIndex = 21;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(229, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 12);
			this.label1.TabIndex = 27;
			this.label1.Text = "Kg";
			// 
			// lblTotalQty
			// 
			this.lblTotalQty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotalQty.BackColor = System.Drawing.Color.White;
			this.lblTotalQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotalQty.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalQty.Location = new System.Drawing.Point(79, 4);
			this.lblTotalQty.Margin = new System.Windows.Forms.Padding(0);
			this.lblTotalQty.Name = "lblTotalQty";
			this.lblTotalQty.Padding = new System.Windows.Forms.Padding(3);
			this.lblTotalQty.Size = new System.Drawing.Size(148, 23);
			this.lblTotalQty.TabIndex = 22;
			this.lblTotalQty.Text = "0";
			this.lblTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalWT
			// 
			this.lblTotalWT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotalWT.BackColor = System.Drawing.Color.White;
			this.lblTotalWT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotalWT.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalWT.Location = new System.Drawing.Point(79, 50);
			this.lblTotalWT.Margin = new System.Windows.Forms.Padding(0);
			this.lblTotalWT.Name = "lblTotalWT";
			this.lblTotalWT.Padding = new System.Windows.Forms.Padding(3);
			this.lblTotalWT.Size = new System.Drawing.Size(148, 23);
			this.lblTotalWT.TabIndex = 26;
			this.lblTotalWT.Text = "0.00";
			this.lblTotalWT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(3, 8);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(57, 12);
			this.label15.TabIndex = 21;
			this.label15.Text = "Total Qty:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(3, 54);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(72, 12);
			this.label16.TabIndex = 25;
			this.label16.Text = "Total Weight:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(3, 31);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 12);
			this.label17.TabIndex = 23;
			this.label17.Text = "Total Dues:";
			// 
			// lblTotalDues
			// 
			this.lblTotalDues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotalDues.BackColor = System.Drawing.Color.White;
			this.lblTotalDues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotalDues.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalDues.Location = new System.Drawing.Point(79, 27);
			this.lblTotalDues.Margin = new System.Windows.Forms.Padding(0);
			this.lblTotalDues.Name = "lblTotalDues";
			this.lblTotalDues.Padding = new System.Windows.Forms.Padding(3);
			this.lblTotalDues.Size = new System.Drawing.Size(148, 23);
			this.lblTotalDues.TabIndex = 24;
			this.lblTotalDues.Text = "0";
			this.lblTotalDues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotGross
			// 
			this.lblTotGross.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotGross.BackColor = System.Drawing.Color.White;
			this.lblTotGross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotGross.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotGross.Location = new System.Drawing.Point(344, 4);
			this.lblTotGross.Margin = new System.Windows.Forms.Padding(0);
			this.lblTotGross.Name = "lblTotGross";
			this.lblTotGross.Padding = new System.Windows.Forms.Padding(3);
			this.lblTotGross.Size = new System.Drawing.Size(134, 23);
			this.lblTotGross.TabIndex = 16;
			this.lblTotGross.Text = "0.00";
			this.lblTotGross.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotNet
			// 
			this.lblTotNet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotNet.BackColor = System.Drawing.Color.White;
			this.lblTotNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotNet.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotNet.Location = new System.Drawing.Point(344, 50);
			this.lblTotNet.Margin = new System.Windows.Forms.Padding(0);
			this.lblTotNet.Name = "lblTotNet";
			this.lblTotNet.Padding = new System.Windows.Forms.Padding(3);
			this.lblTotNet.Size = new System.Drawing.Size(134, 23);
			this.lblTotNet.TabIndex = 20;
			this.lblTotNet.Text = "0.00";
			this.lblTotNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(273, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 12);
			this.label7.TabIndex = 7;
			this.label7.Text = "Total Gross:";
			// 
			// label11
			// 
			this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(273, 54);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(59, 12);
			this.label11.TabIndex = 19;
			this.label11.Text = "Net Value:";
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(273, 31);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 12);
			this.label9.TabIndex = 17;
			this.label9.Text = "Total VAT:";
			// 
			// lblTotVAT
			// 
			this.lblTotVAT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblTotVAT.BackColor = System.Drawing.Color.White;
			this.lblTotVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotVAT.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotVAT.Location = new System.Drawing.Point(344, 27);
			this.lblTotVAT.Margin = new System.Windows.Forms.Padding(0);
			this.lblTotVAT.Name = "lblTotVAT";
			this.lblTotVAT.Padding = new System.Windows.Forms.Padding(3);
			this.lblTotVAT.Size = new System.Drawing.Size(134, 23);
			this.lblTotVAT.TabIndex = 18;
			this.lblTotVAT.Text = "0.00";
			this.lblTotVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.pnlDetail);
			this.panel2.Controls.Add(this.soP_PreviewLine1);
			this.panel2.Location = new System.Drawing.Point(0, 114);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(482, 329);
			this.panel2.TabIndex = 6;
			// 
			// pnlDetail
			// 
			this.pnlDetail.AutoScroll = true;
			this.pnlDetail.BackColor = System.Drawing.Color.White;
			this.pnlDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetail.Location = new System.Drawing.Point(0, 21);
			this.pnlDetail.Name = "pnlDetail";
			this.pnlDetail.Size = new System.Drawing.Size(480, 306);
			this.pnlDetail.TabIndex = 1;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.lblInvAddr);
			this.flowLayoutPanel1.Controls.Add(this.lblShipAddr);
			this.flowLayoutPanel1.Controls.Add(this.lblDelvAddr);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(473, 106);
			this.flowLayoutPanel1.TabIndex = 25;
			// 
			// lblInvAddr
			// 
			this.lblInvAddr.BackColor = System.Drawing.Color.Transparent;
			this.lblInvAddr.CheckList = false;
			this.lblInvAddr.Customizable = false;
			this.lblInvAddr.DataFieldName = "";
			this.lblInvAddr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.lblInvAddr.DataTableName = "";
			this.lblInvAddr.DecimalPlaces = 2;
			this.lblInvAddr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.lblInvAddr.EditorLeftMargin = 91;
			this.lblInvAddr.EditorTopMargin = 15;
			this.lblInvAddr.FieldType = InputPrompt.EntryType.Address;
			this.lblInvAddr.FileFilter = "All File (*.*)|*.*";
			this.lblInvAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.lblInvAddr.FinderCriteriaFieldNames = null;
			this.lblInvAddr.FinderType = EventClasses.FinderPadType.None;
			this.lblInvAddr.InitialFolder = "C:\\";
			this.lblInvAddr.Key = null;
			this.lblInvAddr.LabelText = "Invoice Address:";
			this.lblInvAddr.LabelVisible = false;
			this.lblInvAddr.ListColumnTitle = "";
			this.lblInvAddr.Location = new System.Drawing.Point(10, 6);
			this.lblInvAddr.LookupCanCreate = false;
			this.lblInvAddr.LookupField1 = "";
			this.lblInvAddr.LookupField2 = "";
			this.lblInvAddr.LookupFilter = "";
			this.lblInvAddr.LookupOtherFields = null;
			this.lblInvAddr.LookupTable = "";
			this.lblInvAddr.MaximumLength = 50;
			this.lblInvAddr.MultiLineText = false;
			this.lblInvAddr.Name = "lblInvAddr";
			this.lblInvAddr.NumericMask = "";
			this.lblInvAddr.NumericMaximum = ((long)(2147483647));
			this.lblInvAddr.NumericMinimum = ((long)(-2147483647));
			this.lblInvAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.lblInvAddr.Orientation = Library.Orientation.Vertical;
			this.lblInvAddr.ReadOnly = false;
			this.lblInvAddr.SelectedIndex = -1;
			this.lblInvAddr.Size = new System.Drawing.Size(138, 99);
			this.lblInvAddr.TabIndex = 22;
			this.lblInvAddr.TooltipText = "";
			this.lblInvAddr.Value = "";
			// 
			// lblShipAddr
			// 
			this.lblShipAddr.BackColor = System.Drawing.Color.Transparent;
			this.lblShipAddr.CheckList = false;
			this.lblShipAddr.Customizable = false;
			this.lblShipAddr.DataFieldName = "";
			this.lblShipAddr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.lblShipAddr.DataTableName = "";
			this.lblShipAddr.DecimalPlaces = 2;
			this.lblShipAddr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.lblShipAddr.EditorLeftMargin = 91;
			this.lblShipAddr.EditorTopMargin = 15;
			this.lblShipAddr.FieldType = InputPrompt.EntryType.Address;
			this.lblShipAddr.FileFilter = "All File (*.*)|*.*";
			this.lblShipAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.lblShipAddr.FinderCriteriaFieldNames = null;
			this.lblShipAddr.FinderType = EventClasses.FinderPadType.None;
			this.lblShipAddr.InitialFolder = "C:\\";
			this.lblShipAddr.Key = null;
			this.lblShipAddr.LabelText = "Shipper Address:";
			this.lblShipAddr.LabelVisible = false;
			this.lblShipAddr.ListColumnTitle = "";
			this.lblShipAddr.Location = new System.Drawing.Point(154, 6);
			this.lblShipAddr.LookupCanCreate = false;
			this.lblShipAddr.LookupField1 = "";
			this.lblShipAddr.LookupField2 = "";
			this.lblShipAddr.LookupFilter = "";
			this.lblShipAddr.LookupOtherFields = null;
			this.lblShipAddr.LookupTable = "";
			this.lblShipAddr.MaximumLength = 50;
			this.lblShipAddr.MultiLineText = false;
			this.lblShipAddr.Name = "lblShipAddr";
			this.lblShipAddr.NumericMask = "";
			this.lblShipAddr.NumericMaximum = ((long)(2147483647));
			this.lblShipAddr.NumericMinimum = ((long)(-2147483647));
			this.lblShipAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.lblShipAddr.Orientation = Library.Orientation.Vertical;
			this.lblShipAddr.ReadOnly = false;
			this.lblShipAddr.SelectedIndex = -1;
			this.lblShipAddr.Size = new System.Drawing.Size(138, 99);
			this.lblShipAddr.TabIndex = 23;
			this.lblShipAddr.TooltipText = "";
			this.lblShipAddr.Value = "";
			// 
			// lblDelvAddr
			// 
			this.lblDelvAddr.BackColor = System.Drawing.Color.Transparent;
			this.lblDelvAddr.CheckList = false;
			this.lblDelvAddr.Customizable = false;
			this.lblDelvAddr.DataFieldName = "";
			this.lblDelvAddr.DataFieldType = FocusFAPInterfaces.FieldType.Text;
			this.lblDelvAddr.DataTableName = "";
			this.lblDelvAddr.DecimalPlaces = 2;
			this.lblDelvAddr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.lblDelvAddr.EditorLeftMargin = 91;
			this.lblDelvAddr.EditorTopMargin = 15;
			this.lblDelvAddr.FieldType = InputPrompt.EntryType.Address;
			this.lblDelvAddr.FileFilter = "All File (*.*)|*.*";
			this.lblDelvAddr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.Open;
			this.lblDelvAddr.FinderCriteriaFieldNames = null;
			this.lblDelvAddr.FinderType = EventClasses.FinderPadType.None;
			this.lblDelvAddr.InitialFolder = "C:\\";
			this.lblDelvAddr.Key = null;
			this.lblDelvAddr.LabelText = "Delivery Address:";
			this.lblDelvAddr.LabelVisible = false;
			this.lblDelvAddr.ListColumnTitle = "";
			this.lblDelvAddr.Location = new System.Drawing.Point(298, 6);
			this.lblDelvAddr.LookupCanCreate = false;
			this.lblDelvAddr.LookupField1 = "";
			this.lblDelvAddr.LookupField2 = "";
			this.lblDelvAddr.LookupFilter = "";
			this.lblDelvAddr.LookupOtherFields = null;
			this.lblDelvAddr.LookupTable = "";
			this.lblDelvAddr.MaximumLength = 50;
			this.lblDelvAddr.MultiLineText = false;
			this.lblDelvAddr.Name = "lblDelvAddr";
			this.lblDelvAddr.NumericMask = "";
			this.lblDelvAddr.NumericMaximum = ((long)(2147483647));
			this.lblDelvAddr.NumericMinimum = ((long)(-2147483647));
			this.lblDelvAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.lblDelvAddr.Orientation = Library.Orientation.Vertical;
			this.lblDelvAddr.ReadOnly = false;
			this.lblDelvAddr.SelectedIndex = -1;
			this.lblDelvAddr.Size = new System.Drawing.Size(138, 99);
			this.lblDelvAddr.TabIndex = 24;
			this.lblDelvAddr.TooltipText = "";
			this.lblDelvAddr.Value = "";
			// 
			// soP_PreviewLine1
			// 
			this.soP_PreviewLine1.BackColor = System.Drawing.Color.White;
			this.soP_PreviewLine1.Discount = "Disc";
			this.soP_PreviewLine1.Dock = System.Windows.Forms.DockStyle.Top;
			this.soP_PreviewLine1.Gross = "Gross";
			this.soP_PreviewLine1.Highlighted = false;
			this.soP_PreviewLine1.ISBN = "ISBN";
			this.soP_PreviewLine1.Location = new System.Drawing.Point(0, 0);
			this.soP_PreviewLine1.Name = "soP_PreviewLine1";
			this.soP_PreviewLine1.Postage = "0.00";
			this.soP_PreviewLine1.PostageVisible = false;
			this.soP_PreviewLine1.Price = "Price";
			this.soP_PreviewLine1.Quantity = "Qty";
			this.soP_PreviewLine1.QuantityDue = "Due";
			this.soP_PreviewLine1.Size = new System.Drawing.Size(480, 21);
			this.soP_PreviewLine1.TabIndex = 0;
			this.soP_PreviewLine1.TaxCode = "";
			this.soP_PreviewLine1.VAT = "VAT";
			this.soP_PreviewLine1.Weight = 0D;
			this.soP_PreviewLine1.YourReference = "Your Ref";
			// 
			// SOP_Preview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Name = "SOP_Preview";
			this.Size = new System.Drawing.Size(528, 561);
			this.Load += new System.EventHandler(this.SOP_Preview_Load);
			this.panel1.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Turns on the shipper entry's label when the control loads.
		/// </summary>
		private void SOP_Preview_Load(object sender, System.EventArgs e)
		{
			lblShipAddr.LabelVisible = true;
		}

		#endregion
	}
}
