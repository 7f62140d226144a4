/*
 * A user control that collects the payment details of a sales order: whether payment was received,
 * part or full, amount, method, description and bank account. Ticking chkPay shows the payment
 * panel and enables the part/full choice, and choosing part payment (value 0) enables the amount
 * box. The owner fills it through SetMustBePaid, LoadDealer, LoadOrderHeader or ClearEntries, then
 * reads the results from the public properties.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using Library;
using Utilities;
namespace NortaLor.Views
{
	public partial class SOP_Order_Payment : UserControl
	{
		SalesOrderProcess sop = new SalesOrderProcess(true);

		public SOP_Order_Payment()
		{
			InitializeComponent();
			// Handlers are attached after InitializeComponent, so the designer's initial values do
			// not run them.
			this.chkPay.ValueChanged += chkPay_ValueChanged;
			this.cboPartPay.ValueChanged += cboPartPay_ValueChanged;
			SharedDialogs.PopulateBankNominals(this.cboBanks);
			SharedDialogs.PopulatePayMethods(this.cboPayMethod);
		}

		private void cboPartPay_ValueChanged(object sender, EventArgs e)
		{
			// Only part payment (0) leaves the amount editable; full payment (1) disables it.
			txtPayAmt.Enabled = (this.cboPartPay.IntegerValue == 0);
		}

		private void chkPay_ValueChanged(object sender, EventArgs e)
		{
			this.pnlPayment.Visible = Convert.ToBoolean(this.chkPay.Value);
			this.cboPartPay.Enabled = Convert.ToBoolean(this.chkPay.Value);
			if (Convert.ToBoolean(this.chkPay.Value))
			{
				this.txtPayDescr.Value = "Received Payment with thanks.";
			}
		}

		internal void SetMustBePaid(string orderAccountType)
		{
			this.chkPay.Enabled = true;
			if (this.sop.OrderMustBePaid(orderAccountType))
			{
				// The value is reset to False before True, then locked so the user cannot untick a
				// payment that must be made.
				this.chkPay.Value = "False";
				this.chkPay.Enabled = false;
				this.chkPay.Value = "True";
			}
		}

		internal void LoadDealer(DataRow dr)
		{
			// Defaults to part payment, so the amount stays editable.
			this.cboPartPay.Value = "0";
			this.cboPayMethod.Value = dr["PayMethod"].ToString();
			string bankcode = SharedRoutines.getForexBankCode(dr["CurrencyCode"].ToString());
			this.cboBanks.Value = bankcode;
		}

		internal void ClearEntries()
		{
			this.txtPayAmt.Value = "0";
			this.chkPay.Value = "False";
		}

		internal void LoadOrderHeader(DataRow dr, bool partLoad)
		{
			// When partLoad is true, nothing here is reloaded.
			if (!partLoad)
			{
				this.chkPay.Value = "False";
				// An already posted payment locks the box unticked and zeroes the amount.
				if (Convert.ToBoolean(dr["PmtPosted"]))
				{
					this.chkPay.Enabled = false;
					this.txtPayAmt.Value = "0";
				}
				else
				{
					this.chkPay.Enabled = true;
					// Only a positive stored payment ticks the box and shows its amount.
					if (Convert.ToDouble(dr["Payment"]) > 0)
					{
						this.chkPay.Value = "True";
						this.txtPayAmt.Value = dr["Payment"].ToString();
					}
				}
				this.cboBanks.Value = dr["BankNC"].ToString();
				this.cboPayMethod.Value = dr["PayMethod"].ToString();
				this.txtPayDescr.Value = dr["PayDescr"].ToString();
			}
		}

		public bool IsFullPayment
		{
			get
			{
				return (this.cboPartPay.IntegerValue == 1);
			}
		}

		public bool IsPaymentReceived
		{
			get
			{
				return this.chkPay.BooleanValue;
			}
			set
			{
				this.chkPay.Value = value.ToString();
			}
		}

		public string PaymentBank
		{
			get
			{
				return this.cboBanks.Value;
			}
		}

		public string PaymentDescription
		{
			get
			{
				return this.txtPayDescr.Value;
			}
		}

		public string PaymentMethod
		{
			get
			{
				return this.cboPayMethod.Value;
			}
		}

		public decimal PaymentAmount
		{
			get
			{
				return (decimal)this.txtPayAmt.NumericValue;
			}
			set
			{
				this.txtPayAmt.Value = value.ToString();
			}
		}
	}
}
