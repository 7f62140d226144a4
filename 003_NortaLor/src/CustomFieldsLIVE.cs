/*
 * Builds a stack of labelled editors, one per configured dealer-address or stock user field, loads
 * their values for one account code, and writes them back as a single UPDATE. Setting
 * CustomFieldType picks the table and column names and lays out the editors, so it must follow
 * construction, which creates the ledger, and come before AccountCode, which fills each editor
 * from the first matching row. The editors' values also travel together as one line-break-joined
 * text through Cut, Copy, Paste and Undo, with earlier snapshots kept in valueList.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using FocusFAPInterfaces;
using Infragistics.Win;
using InputPrompt;
using Library;
using Utilities;
using Brackets = FocusFAPInterfaces.Brackets;
using Condition = FocusFAPInterfaces.Condition;
using Relation = FocusFAPInterfaces.Relation;

#endregion

namespace NortaLor
{
	public class CustomFieldsLIVE : UserControl
	{
		#region Variables
		/// <summary>
		/// Undo snapshots, newest at index 0; cleared whenever an account's values load.
		/// </summary>
		List<string> valueList = new List<string>();
		private string _acctCode;
		private Ledger lg;
		public event EventHandler ValueChanged;
		private CustomFieldTypes _fieldType;
		private string _dataTableName = "";
		private string _dbTable = "";
		private string _dbField_Name = "";
		private string _dbField_Label = "";
		private System.ComponentModel.IContainer components;
		private Panel pnlDesign;
		private Panel panel1;
		#endregion

		#region General Setup
		public CustomFieldsLIVE()
		{
			InitializeComponent();
			// Creates lg, which setupLayout and ReadAddresses use, so this must run before
			// CustomFieldType is set.
			ForSales = true; // default to sales ledger
		}

		public CustomFieldTypes CustomFieldType
		{
			get { return _fieldType; }
			set
			{
				_fieldType = value;
				// Other field types leave the table and column names unchanged.
				switch (_fieldType)
				{
					case CustomFieldTypes.ADDRESS_FIELDS:
						_dbTable = "DealerAddrTypes";
						_dbField_Name = "Address_Field";
						_dbField_Label = "Address_Label";
						_dataTableName = "Dealers";
						break;

					case CustomFieldTypes.STOCKDEF_FIELDS:
						_dbTable = "StockUserFields";
						_dbField_Name = "Stock_Field";
						_dbField_Label = "Field_Label";
						_dataTableName = "Stock_Rec";
						break;
				}
				setupLayout();
			}
		}

		private void setupLayout()
		{
			// populate panel
			pnlDesign.AutoScroll = true;
			DataSet dsTypes = null;

			switch (_fieldType)
			{
				case CustomFieldTypes.ADDRESS_FIELDS:
					dsTypes = lg.getDealerAddrTypes();
					break;

				case CustomFieldTypes.STOCKDEF_FIELDS:
					var sl = new StockLedger();
					dsTypes = sl.getStockUserFields();
					break;
			}

			// Only address fields fall back to the ledger defaults when no types are configured;
			// stock fields have no fallback.
			if (dsTypes == null || dsTypes.Tables.Count == 0 || dsTypes.Tables[0].Rows.Count == 0)
			{
				switch (_fieldType)
				{
					case CustomFieldTypes.ADDRESS_FIELDS:
						dsTypes = lg.getDefaultAddrTypes();
						break;
				}
			}

			if (dsTypes != null && dsTypes.Tables.Count > 0)
			{
				// Each row supplies the field name, label and code type in its first three
				// columns.
				foreach (DataRow row in dsTypes.Tables[0].Rows)
				{
					AddAddressLine(row[0].ToString(), row[1].ToString(), row[2].ToString());
				}
			}
			else
			{
				// no addr types exist and no default exist
				switch (_fieldType)
				{
					// Reached only when no table came back at all; a table with zero rows adds no
					// editors.
					case CustomFieldTypes.ADDRESS_FIELDS:
						AddAddressLine("Address1", "Address 1", "");
						AddAddressLine("Address2", "Address 2", "");
						AddAddressLine("Address3", "Address 3", "");
						AddAddressLine("Address4", "Address 4", "");
						AddAddressLine("Address5", "Address 5", "");
						break;
				}
			}
		}

		private void AddAddressLine(string field, string label, string codeType)
		{
			EntryPack ep;

			// A numeric code type gets a combo box bound to that misc code type; anything else
			// gets a plain string entry.
			if (!string.IsNullOrEmpty(codeType) && codeType.IsNumeric())
			{
				ep = new MiscCode_ComboBox(); // default to codetype box
			}
			else
			{
				ep = new EntryPack();
			}
			ep.LabelText = label;
			ep.DataFieldName = field;
			if (string.IsNullOrEmpty(codeType) || !codeType.IsNumeric())
			{
				ep.FieldType = EntryType.STRING;
			}
			else
			{
				((MiscCode_ComboBox) ep).CodeType = (MiscCodeTypes) codeType.ToInteger();
				ep.DropDownStyle = DropDownStyle.Default;
			}
			ep.MaximumLength = 50;
			ep.AutoSizeBox = true;
			// Height fits the label wrapped to the editor's left margin width: a 16-pixel measure
			// is raised to the 24 minimum, and a 30-pixel one becomes 35.
			ep.Height = (int) pnlDesign.CreateGraphics().MeasureString(label, ep.Font, ep.EditorLeftMargin).Height;
			if (ep.Height < 24)
				ep.Height = 24;
			else
				ep.Height += 5;
			ep.Padding = new Padding(3, 3, 3, 0);

			ep.Dock = DockStyle.Top;
			ep.ValueChanged += ep_ValueChanged;
			pnlDesign.Controls.Add(ep);
			// Docking to the top and moving to the front places each new editor below the earlier
			// ones, so the first-added editor sits at the highest index in pnlDesign.Controls,
			// which is why Value walks the collection backwards.
			ep.BringToFront();
		}

		private void ep_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// repopulate combo box incase has changed
			var ouc = (EntryPack) sender;

			if (ouc.Tag != null)
			{
				if (ouc.Tag.ToString() != "")
				{
					SharedDialogs.PopulateCombo(
						SharedRoutines.getMiscCodeList(ouc.Tag.ToString().ToInteger()), ouc);
				}
			}
		}

		private void ep_ValueChanged(object sender, EventArgs e)
		{
			RaiseValueChanged();
		}

		private void RaiseValueChanged()
		{
			if (ValueChanged != null)
			{
				ValueChanged(this, EventArgs.Empty);
			}
		}

		internal bool ForSales
		{
			get { return lg.ForSalesLedger; }
			// Replaces the ledger, so the next layout, read or update uses the chosen ledger.
			set { lg = new Ledger(value); }
		}

		#endregion

		#region Account
		public string AccountCode
		{
			get { return _acctCode; }
			set
			{
				_acctCode = value;
				ReadAddresses();
			}
		}

		private void ReadAddresses()
		{
			DataSet dsAddrs = null;
			switch (_fieldType)
			{
				case CustomFieldTypes.ADDRESS_FIELDS:
					dsAddrs = lg.getDealerAddress(_acctCode);
					break;

				case CustomFieldTypes.STOCKDEF_FIELDS:
					var sl = new StockLedger();
					dsAddrs = sl.getStockUserFields(_acctCode);
					break;
			}

			// With no matching row the editors keep their previous values and the undo history is
			// kept.
			if (dsAddrs != null && dsAddrs.Tables.Count > 0 && dsAddrs.Tables[0].Rows.Count > 0)
			{
				DataRow row = dsAddrs.Tables[0].Rows[0];
				foreach (EntryPack ep in pnlDesign.Controls)
				{
					// The row must have a column for every editor's DataFieldName.
					ep.Value = row[ep.DataFieldName].ToString();
				}
				valueList.Clear();
			}
		}

		internal void FillInsertHandlers(List<QueryHandler> qhs)
		{
			// Adds an UPDATE for the current account code, not an insert.
			FillDealerHandler(qhs, _acctCode);
		}

		private void FillDealerHandler(List<QueryHandler> qhs, string acctCode)
		{
			// With no editors nothing is added, and UpdateAccount then runs an empty list.
			if (pnlDesign.Controls.Count == 0) return;

			var qh = new QueryHandler(_dataTableName, QueryType.UPDATE);

			foreach (EntryPack ep in pnlDesign.Controls)
			{
				qh.AddParameter(ep.DataFieldName, ep.Value, FieldType.STRING);
			}
			// Restricts the update to the current company and the given account code; every
			// editor's value is sent as a string.
			qh.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EQUAL,
				DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.NUMBER);
			qh.AddWhereClause(Relation.AND, Brackets.NONE, "Code", Condition.EQUAL,
				acctCode, Brackets.NONE, FieldType.STRING);
			qhs.Add(qh);
		}

		internal bool UpdateAccount(string asAcctCode)
		{
			var queryHandlerList = new List<QueryHandler>();
			FillDealerHandler(queryHandlerList, asAcctCode);

			// The UPDATE runs inside one transaction and the method returns that call's result.
			return lg.DATABASE.ExecuteTransaction(queryHandlerList);
		}
		#endregion

		#region File Operations
		internal void Cut()
		{
			// The snapshot is taken before the fields are cleared so Undo can restore them.
			StoreValueList();
			Copy();
			Delete();
		}

		private void Delete()
		{
			// Splitting an empty string yields one empty line, so every editor is blanked.
			Value = "";
		}

		internal void Copy()
		{
			Clipboard.SetText(Value);
		}

		internal void Paste()
		{
			Paste(Clipboard.GetText());
		}

		internal void Paste(string value)
		{
			StoreValueList();
			Value = value;
		}

		internal void Undo()
		{
			// Pops the newest snapshot without saving the current values, so there is no redo.
			if (valueList.Count > 0)
			{
				Value = RetrieveValueList();
			}
		}

		private string RetrieveValueList()
		{
			if (valueList.Count <= 0)
				return "";

			string value = valueList[0];
			valueList.RemoveAt(0);
			return value;
		}

		private string Value
		{
			get
			{
				string value = "";
				for (int i = 0; i < pnlDesign.Controls.Count; i++)
				{
					int index = pnlDesign.Controls.Count - 1 - i;
					var ep = (EntryPack) pnlDesign.Controls[index];
					// Walks top to bottom and ends every value with a line break, so editors
					// holding A and B give "A\r\nB\r\n".
					value += ep.Value + "\r\n";
				}
				return value;
			}
			set
			{
				string[] values = (value ?? "").Split(new[] {"\r\n"}, StringSplitOptions.None);
				for (int i = 0; i < pnlDesign.Controls.Count; i++)
				{
					int index = pnlDesign.Controls.Count - 1 - i;
					var ep = (EntryPack) pnlDesign.Controls[index];
					// Lines beyond the editor count, including the empty one after a trailing
					// break, are ignored, and missing lines blank the remaining editors, so
					// "X\r\nY" on three editors gives X, Y and empty.
					ep.Value = (i >= values.Length ? "" : values[i]);
				}
			}
		}

		private void StoreValueList()
		{
			// The newest snapshot goes first, matching RetrieveValueList's removal from index 0;
			// the list has no size limit.
			valueList.Insert(0, Value);
		}
		#endregion

		#region Designer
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
			pnlDesign = new Panel();
			panel1 = new Panel();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// pnlDesign
			// 
			pnlDesign.AutoScroll = true;
			pnlDesign.Dock = DockStyle.Fill;
			pnlDesign.Location = new Point(3, 3);
			pnlDesign.Name = "pnlDesign";
			pnlDesign.Size = new Size(452, 377);
			pnlDesign.TabIndex = 0;
			// 
			// panel1
			// 
			panel1.Controls.Add(pnlDesign);
			panel1.Dock = DockStyle.Fill;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Padding = new Padding(3);
			panel1.Size = new Size(458, 383);
			panel1.TabIndex = 1;
			// 
			// CustomFieldsLIVE
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoScroll = true;
			BackColor = Color.Transparent;
			Controls.Add(panel1);
			Name = "CustomFieldsLIVE";
			Size = new Size(458, 383);
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
