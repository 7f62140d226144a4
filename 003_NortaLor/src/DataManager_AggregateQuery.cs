/*
 * Edits an arithmetic expression over field names as grid rows, one row per operand, with columns
 * for the operator, an opening bracket, the field and a closing bracket. The Value setter parses
 * an expression string into rows and the getter rebuilds the string from them. FieldNames fills
 * the field dropdown. Pressing Ok checks the rows, raises AggregateFinished and closes the host
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Library;
using Utilities;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor {
	public partial class DataManager_AggregateQuery : UserControl {
		public DataManager_AggregateQuery() {
			InitializeComponent();

			this.mrAggregate.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrAggregate_AfterNewLineAdded);
		}

		public event EventHandler AggregateFinished;

		private void mrAggregate_AfterNewLineAdded(object sender, LineAdded_Event e) {
			// do nothing
		}

		/// <summary>
		/// Each name becomes one row with the same text in both columns. A null array passes a
		/// DataSet with no tables. Index 2 is the field column.
		/// </summary>
		internal string[] FieldNames
		{
			set {
				DataSet ds = new DataSet();

				if (value != null) {
					DataTable newDataTable = ds.Tables.Add();
					DataColumn dc = ds.Tables[0].Columns.Add("Field1");
					dc = ds.Tables[0].Columns.Add("Field2");

					foreach (string @field in value) {
						ds.Tables[0].Rows.Add(new object[] { @field, @field });
					}
				}

				this.mrAggregate.PopulateDropDownValues(2, ds);
			}
		}

		private void DataManager_AggregateQuery_Load(object sender, EventArgs e) {
			// Makes Enter press Ok in whichever form hosts this control.
			if (this.FindForm() != null) {
				this.FindForm().AcceptButton = this.btnOk;
			}
		}

		private void btnOk_Click(object sender, EventArgs e) {
			if (ValidEntries() == true) {
				// raise aggregate finished event
				RaiseAggregateFinished();

				this.FindForm().Close();
			}
		}

		private void RaiseAggregateFinished() {
			if (AggregateFinished != null) {
				AggregateFinished(this, EventArgs.Empty);
			}
		}

		internal string Value
		{
			get {
				string value = "";

				for (int i = 0; i < this.mrAggregate.RowCount; i++) {
					// Row 0 has no operator before it. For rows ("(", "A") and ("+", "B", ")"),
					// the result is "(A + B)".
					string arithmetic = (i == 0 ? "" : this.mrAggregate.getRowValue(i, 0).ToString());
					string opening = this.mrAggregate.getRowValue(i, 1).ToString();
					string fieldname = this.mrAggregate.getRowValue(i, 2).ToString();
					string closing = this.mrAggregate.getRowValue(i, 3).ToString();

					value += string.Format(" {0} {1}{2}{3}", arithmetic, opening, fieldname, closing);
				}

				return value.Trim();
			}
			set {
				string input = value;
				int row = 0;
				string buffer = "";

				this.mrAggregate.ClearRows();

				// Tracing "(A + B)": '(' goes to row 0, column 1. "A" is flushed to column 2 when
				// '+' arrives. '+' opens row 1 in column 0, and ')' flushes "B" before setting
				// column 3.
				foreach (char sym in input) {
					switch (sym) {
						case '(':
							FlushBuffer(row, ref buffer);

							SetLineValue(row, 1, sym.ToString());
							break;
						case '+':
						case '-':
						case '*':
						case '/':
							FlushBuffer(row, ref buffer);
							row++;

							SetLineValue(row, 0, sym.ToString());
							break;
						case ')':
							FlushBuffer(row, ref buffer);

							SetLineValue(row, 3, sym.ToString());
							break;
						default:
							buffer += sym.ToString();
							break;
					}
				}
				FlushBuffer(row, ref buffer);
			}
		}

		private void FlushBuffer(int line, ref string buffer) {
			if (buffer.Trim() != "") {
				SetLineValue(line, 2, buffer.Trim());
			}
			buffer = "";
		}

		private void SetLineValue(int line, int col, string val) {
			// Rows only ever advance by one, so adding a single row is enough to reach the index.
			if (line >= this.mrAggregate.RowCount) {
				this.mrAggregate.AddRow(new string[] { "" });
			}
			this.mrAggregate.setRowValue(line, col, val);
		}

		private bool ValidEntries() {
			if (this.mrAggregate.RowCount < 2) {
				ErrorLogger.Prompt("You must specify at least 2 query lines.");
				return false;
			}
			int brackets = 0;
			// The opening bracket is counted before the closing one, so a row holding both nets to
			// zero. The count going below zero means a ')' came before its '('.
			for (int i = 0; i < this.mrAggregate.RowCount; i++) {
				// next check for brackets count, must be same if opening bracket is first
				if (this.mrAggregate.getRowValue(i, 1).ToString() == "(") {
					// add open bracket count
					brackets++;
				}
				if (this.mrAggregate.getRowValue(i, 3).ToString() == ")") {
					// subtract close bracket count
					brackets--;
				}
				if (brackets < 0) {
					ErrorLogger.Prompt($"Line {i + 1}: Closing bracket has no opening bracket.");
					return false;
				}
				if (this.mrAggregate.getRowValue(i, 2).ToString().Trim() == "") {
					ErrorLogger.Prompt($"Line {(i+1)}: No specified query field.");
					return false;
				}
			}
			if (brackets != 0) {
				ErrorLogger.Prompt("Opening bracket has no closing bracket.");
				return false;
			}
			return true;
		}
	}
}
