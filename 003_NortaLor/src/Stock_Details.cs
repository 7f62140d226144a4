/*
 * Lets the user view and edit one stock record's bibliographic, journal, print-run, mixed-rate tax
 * and contact fields, plus a grid of e-book sellers. Setting StockCode loads the record and its
 * sellers through a StockLedger and fills the controls. Later, FillQueryHandlers checks the
 * entries and appends an update of the stock row, followed by insert handlers for the seller
 * lines. Edits are reported to the host through the ValueChanged event. VisibleMixedRate is meant
 * to be set by the host and changes how the mixed-rate checkbox is set during loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Database;
using Infragistics.Win;
using Utilities;
using Library;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor {
	internal sealed partial class Stock_Details : UserControl {

		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Reads the stock record and its seller rows, and provides the database that the seller
		/// grid's finder queries run against.
		/// </summary>
		private StockLedger ControlLedger;

		/// <summary>
		/// Watches this control's entries and raises EntryModified, which is passed on to the host
		/// as ValueChanged.
		/// </summary>
		private EntryProcessor _processor;

		#region Form variables

		private MiscCode_ComboBox cboJNType;
		private TreeRecorder mrEsellers;
		/// <summary>
		/// Backing value of VisibleMixedRate. While true, LoadRecords keeps the mixed-rate checkbox
		/// ticked whatever the record says.
		/// </summary>
		private bool _mixedForm;

		private EntryPack txtForewordBy;
		private EntryPack uneVolNo;
		private MiscCode_ComboBox txtVolPartTitle;
		private EntryPack uneVolPartNo;
		private MiscCode_ComboBox cboImprint;
		private MiscCode_ComboBox cboLanguage;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private EntryPack txtInterestAge2;
		private EntryPack txtInterestAge1;
		private EntryPack txtReadingAge2;
		private EntryPack txtReadingAge1;
		private Infragistics.Win.Misc.UltraLabel labelX2;
		private Infragistics.Win.Misc.UltraLabel labelX1;
		private EntryPack txtAuthors;
		private EntryPack cboAuthStyle;
		private EntryPack txtEditionDate;
		private MiscCode_ComboBox cboSeries;
		private EntryPack txtEditionNo;
		private EntryPack cboCountry;
		private EntryPack txtEdition;
		private EntryPack txtTown;
		private EntryPack lvSubjects;
		private EntryPack unePages;
		private MiscCode_ComboBox cboSubject;
		private EntryPack cboGroup;
		private Panel pnlMixed;
		private EntryPack txtTaxable;
		private EntryPack cboTax2;
		private EntryPack chkMixed;
		private EntryPack cboAvailDate;
		private EntryPack txtBrkPt;
		private EntryPack uneTotalPrints;
		private EntryPack uneTotPrintQty;
		private EntryPack uneLastPrintQty;
		private EntryPack cboLastPrintDate;
		private EntryPack txtRights;
		private EntryPack uneLeadTime;
		private MiscCode_ComboBox cboLeader;
		private EntryPack cboForm;
		private EntryPack chkNoContrib;
		private EntryPack cboFormM;
		private EntryPack cboJNStart;
		private EntryPack cboJNEnds;
		private Panel panel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraButton btnSeriesBlurb;
		private MiscCode_ComboBox cboCRMProduct;
		private MiscCode_ComboBox cboLanguageT;
		private MiscCode_ComboBox cboLanguage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private EntryPack lvClass1;
		private EntryPack lvClass2;
		private EntryPack cboPRcontact;
		private EntryPack cboAIcontact;
		private EntryPack txtURL;
		private EntryPack txtOCLC;

		#endregion

		internal Stock_Details() {
			InitializeComponent();

			// These entries are enabled or disabled together by one shared switch. Entries not in
			// this list stay editable even when stock entries are disabled.
			EntryPack[] packs = new EntryPack[] {
					chkNoContrib,
				cboAuthStyle, txtAuthors, cboSeries, cboImprint, cboSubject, lvSubjects, lvClass1, lvClass2, cboGroup,
				txtTown, cboCountry, txtEditionNo, txtEdition, txtEditionDate,
				unePages, txtRights, cboLeader,
				txtVolPartTitle, uneVolNo, uneVolPartNo,cboLanguage,cboLanguage2,cboLanguageT
			};

			foreach (EntryPack ep in packs) {
                    ep.Enabled = !SharedRoutines.DisableStockEntries;
            }

            _processor = new EntryProcessor(this);
            _processor.EntryModified += new EventHandler(_processor_EntryModified);

			ControlLedger = new StockLedger();

            btnSeriesBlurb.Enabled = SharedRoutines.CanAddMiscCodes;

            // The blurb button shows only while a series is chosen. Whether it can be clicked is
            // set separately above, by the misc-code permission, so it can be visible but
            // disabled.
            cboSeries.ValueChanged += delegate
            {
                btnSeriesBlurb.Visible = (cboSeries.Value.Trim() != "");
            };


            // One code list data set fills both product-form combos, the main item's and the
            // enclosed item's, so they offer the same choices.
            ONIX2_1 onix = new ONIX2_1();
            DataSet desc = onix.getONIXCodeList(7);
            SharedDialogs.PopulateCombo(desc, cboForm);
            SharedDialogs.PopulateCombo(desc, cboFormM);

            // One personnel list feeds both the PR and AI contact combos.
            Production produ = new Production();
            System.Data.DataSet prc = produ.getProductionPersonnel();
            SharedDialogs.PopulateCombo(prc, cboPRcontact);
            SharedDialogs.PopulateCombo(prc, cboAIcontact);

			SharedDialogs.PopulateOnixCountries(cboCountry);
			SharedDialogs.PopulateStockGroups(cboGroup);
            SharedDialogs.PopulateSubjects(cboSubject);
			SharedDialogs.PopulateSubjects(lvSubjects);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.ClassificationsBISACNULL), lvClass1);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.ClassificationsTHEMA), lvClass2);

			// listen for changes in the author style
			cboAuthStyle.SelectionChanged += new EventHandler(epAuthStyle_SelectionChanged);

			txtEditionNo.ValueChanged += new EventHandler(txtEditionNo_ValueChanged);

			SharedDialogs.PopulateTaxes(cboTax2);

			chkMixed.ValueChanged += new EventHandler(chkMixed_ValueChanged);

			mrEsellers.DoFinderQuery += new EventHandler<Finder_Event>(mrEsellers_DoFinderQuery);
			mrEsellers.LineValidating += new EventHandler<RecLine_CancelEvent>(mrEsellers_LineValidating);
			mrEsellers.LineRemoved += new EventHandler<RecLine_Event>(mrEsellers_LineRemoved);

			// Ticking the no-contributor box disables the author text and author-style entries.
			// Their values are still written by StockUpdateHandler.
			chkNoContrib.ValueChanged += delegate {
				txtAuthors.Enabled = !chkNoContrib.BooleanValue;
				cboAuthStyle.Enabled = !chkNoContrib.BooleanValue;
			};

		}

		#region Public Event Handler - ValueChanged
		/// <summary>
		/// Raised when the entry processor reports an edit, when a seller line is removed, and when
		/// a seller's first column passes validation.
		/// </summary>
		public event EventHandler ValueChanged;
		#endregion

		internal bool EnableEsellers {
			get { return mrEsellers.Enabled; }
			set { mrEsellers.Enabled = value; }
		}

		private void mrEsellers_LineRemoved(object sender, RecLine_Event e) {
			RaiseValueChanged();
		}

		/// <summary>
		/// Creates the Ledger on first use and reuses it after that. It is used only for looking up
		/// seller company names.
		/// </summary>
		private Ledger SALES {
			get {
				if (sl == null) {
					sl = new Ledger(true);
				}
				return sl;
			}
		}
		Ledger sl;
		
		/// <summary>
		/// When the first column (the seller code) is validated, the company name from the dealer
		/// lookup is written into column 1 of the same row, and the change is reported.
		/// </summary>
		private void mrEsellers_LineValidating(object sender, RecLine_CancelEvent e) {
			if (e.ColumnIndex == 0) {
				mrEsellers.setRowValue(e.RowIndex, 1, SALES.getDealerCompanyName(e.ColumnText));
				RaiseValueChanged();
			}
		}

		/// <summary>
		/// Runs the finder's query string against the stock ledger's database and hands the
		/// recordset back through the event arguments.
		/// </summary>
		private void mrEsellers_DoFinderQuery(object sender, Finder_Event e) {
			e.Records = ControlLedger.DATABASE.GetRecordset(e.QueryString);
		}				

		/// <summary>
		/// The mixed-rate panel is editable only while the checkbox is ticked.
		/// </summary>
		private void chkMixed_ValueChanged(object sender, EventArgs e) {
			pnlMixed.Enabled = chkMixed.BooleanValue;
		}

		private void _processor_EntryModified(object sender, EventArgs e) {
			RaiseValueChanged();
		}

		private void RaiseValueChanged() {
			if (ValueChanged != null) {
				ValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Rewrites the edition text from the edition number every time the number changes,
		/// replacing any text typed by hand.
		/// </summary>
		private void txtEditionNo_ValueChanged(object sender, EventArgs e) {
			NumberToWords w = new NumberToWords(txtEditionNo.IntegerValue);
			txtEdition.Value = w.ToString();
		}

		/// <summary>
		/// The style value picks the label for the contributor field. Values other than 0 to 3
		/// leave the current label as it is.
		/// </summary>
		private void epAuthStyle_SelectionChanged(object sender, EventArgs e) {
			switch (cboAuthStyle.IntegerValue) {
				case 0:
					txtAuthors.LabelText = "Authors:";
					break;
				case 1:
					txtAuthors.LabelText = "Editors:";
					break;
				case 2:
					txtAuthors.LabelText = "Compiled By:";
					break;
				case 3:
					txtAuthors.LabelText = "Translated By:";
					break;
			}
		}

		#region Public Handler - StockCode
		/// <summary>
		/// Gets or sets the stock code that will be used to update the relevant record. 
		/// </summary>
		internal string StockCode {
			// Holds "" until a non-blank code has been set.
			get { return Stock_Code; }
			// A blank or whitespace-only value is ignored, so the previous code and its loaded
			// values stay. The value must not be null, because Trim is called on it.
			set {
				if (value.Trim() != "") {
					Stock_Code = value;
					LoadRecords();					
				}
			}
		}
		private string Stock_Code = "";
		#endregion

		/// <summary>
		/// The seller grid is cleared first. If no stock row is found, the grid stays empty while
		/// every other entry keeps the values of the previously loaded record.
		/// </summary>
		private void LoadRecords() {
			try {			
				mrEsellers.ClearRows();
				DataSet ds = ControlLedger.getStockRecord(Stock_Code);
				if (ds.Tables.Count > 0) {
					if (ds.Tables[0].Rows.Count > 0) {
						mrEsellers.DataSource = ControlLedger.geteBookSellers(Stock_Code);

						DataRow r = ds.Tables[0].Rows[0];

						// Each column is copied as text into its entry. A DBNull gives "".
						cboJNType.Value = r["JournalType"].ToString();
						cboJNStart.Value = r["JournalDate_Start"].ToString();
						cboJNEnds.Value = r["JournalDate_Ends"].ToString();

						cboLanguage.Value = r["Language"].ToString();
						cboLanguage2.Value = r["Language2"].ToString();
						cboLanguageT.Value = r["LanguageTranslated"].ToString();
						cboImprint.Value = r["Imprint"].ToString();
						uneVolNo.Value = r["Vol_No"].ToString();
						uneVolPartNo.Value = r["Vol_Part_No"].ToString();
						txtVolPartTitle.Text = r["Vol_Part_Title"].ToString();
						txtForewordBy.Text = r["ForewordBy"].ToString();
						unePages.Value = r["TotPages"].ToString();
						txtInterestAge1.Value = r["InterestAgeFrom"].ToString();
						txtInterestAge2.Value = r["InterestAgeTo"].ToString();
						txtReadingAge1.Value = r["ReadingAgeFrom"].ToString();
						txtReadingAge2.Value = r["ReadingAgeTo"].ToString();
						// Set before the author text, so if this raises the style handler, only
						// the label changes, not the text.
						cboAuthStyle.Value = r["AuthorStyle"].ToString();
						txtAuthors.Text = r["Author"].ToString();
						cboGroup.Value = r["Stk_Group"].ToString();
						cboSeries.Value = r["Series_Title"].ToString();
						// Edition_No is set before Edition, so the stored edition text is what
						// ends up in the box even if the number's change handler rewrote it.
						txtEditionNo.Value = r["Edition_No"].ToString();
						txtEditionDate.Value = r["Edition_Date"].ToString();
						txtEdition.Text = r["Edition"].ToString();
						cboSubject.Value = r["MainSubject"].ToString();
						lvSubjects.Value = r["Subject"].ToString();
						lvClass1.Value = r["Classification1"].ToString();
						lvClass2.Value = r["Classification2"].ToString();
						txtTown.Text = r["Pub_Place"].ToString();						
						cboCountry.Value = r["Pub_Country"].ToString();
						cboLeader.Value = r["Editor"].ToString();
						cboLastPrintDate.Value = r["Last_Print_Date"].ToString();
						uneTotalPrints.Value = r["Num_Of_Prints"].ToString();
						uneLeadTime.Value = r["LeadTime"].ToString();
						uneLastPrintQty.Value = r["Last_Print_Qty"].ToString();
						uneTotPrintQty.Value = r["Print_Run"].ToString();
						txtRights.Text = r["RightsCodes"].ToString();
						txtBrkPt.Text = r["Band_BreakPoint"].ToString();
						cboAvailDate.Value = r["AvailDate"].ToString();
						// Ticked when the host asked for the mixed-rate form or the record has an
						// enclosed item.
						chkMixed.Value = Convert.ToString(_mixedForm || r["HasEnclosedCD"].ToBoolean());
						cboFormM.Value = r["MainItemFormCode"].ToString();
						cboForm.Value = r["EnclosedFormCode"].ToString();
						cboTax2.Value = r["EnclosedTaxCode"].ToString();
						cboCRMProduct.Value = r["CRM_Product"].ToString();
						txtTaxable.Value = r["EnclosedPriceRate"].ToString();
 
						// This undoes a tick that came only from the record when the host has not
						// enabled the mixed rate. For example, with VisibleMixedRate false and
						// HasEnclosedCD true, the box is first ticked and then reset to "0". With
						// VisibleMixedRate true, it stays ticked either way.
						if (chkMixed.BooleanValue && !VisibleMixedRate) {
							chkMixed.Value = "0";
						}

						chkNoContrib.Value = r["NoContributor"].ToString();

						cboPRcontact.Value = r["PR_Contact"].ToString();
						cboAIcontact.Value = r["AI_Contact"].ToString();

						txtOCLC.Value = r["OCLC"].ToString();
						txtURL.Value = r["URL"].ToString();

                        // The page-count mask keeps the same digits, and the cover type's form
                        // group adds a unit suffix. For example, an audiobook download gives
                        // "999999999 Seconds". Groups not listed here leave no suffix.
                        string sg = "999999999";
                        switch (new ONIX2_1().getFormGroup(SharedRoutines.ToInteger(r["CoverType"])))
                        {
                            case PRODUCT_FORM_GROUPS.AUDIO:
                            case PRODUCT_FORM_GROUPS.AUDIOBOOK_CD:
                            case PRODUCT_FORM_GROUPS.AUDIOBOOK_DOWNLOAD:
                            case PRODUCT_FORM_GROUPS.DVD:
                                sg += " Seconds";
                                break;
                            case PRODUCT_FORM_GROUPS.DIGITAL:
                                sg += " Bytes";
                                break;
                            case PRODUCT_FORM_GROUPS.BOOK:
                            case PRODUCT_FORM_GROUPS.CDROM:
                            case PRODUCT_FORM_GROUPS.EBOOK:
                                sg += " Pages";
                                break;
                        }
                        unePages.NumericMask = sg;
					}
				}
			} catch (Exception ex) {
				// Reported here, so a partly loaded record is not saved back unnoticed and the
				// other panels still load.
				Commons.CommonRoutines.HandleError(ex);
			}
		}

		/// <summary>
		/// Used by the host to turn the mixed-rate feature on or off. The checkbox is always
		/// disabled and shown, so the user cannot toggle it, and its value mirrors the setting as
		/// "True" or "False". Only the panel's visibility follows the value.
		/// </summary>
		public bool VisibleMixedRate {
			get { return _mixedForm; }
			set {
				chkMixed.Enabled = false;
				chkMixed.Visible = true;
				pnlMixed.Visible = value;
				chkMixed.Value = value.ToString();
				_mixedForm = value;
			}
		}

		private void Stock_Details_Load(object sender, EventArgs e) {

		}

		/// <summary>
		/// Every check runs before anything is added, so a thrown exception leaves the list
		/// unchanged. The exception messages are meant for the user.
		/// </summary>
		internal void FillQueryHandlers(List<QueryHandler> qhs) {

			// When the item is mixed, the main form, the enclosed form and the tax code are all
			// required. They are checked in that order, and the first one that is missing is
			// reported.
			if (chkMixed.BooleanValue) {
				if (string.IsNullOrEmpty(cboFormM.Value)) {
					throw new Exception("Unspecified product form of the main stock item.");
				}
			}
			if (chkMixed.BooleanValue) {
				if (string.IsNullOrEmpty(cboForm.Value)) {
					throw new Exception("Unspecified product form of the enclosed item.");
				}
			}
			if (chkMixed.BooleanValue) {
				if (string.IsNullOrEmpty(cboTax2.Value)) {
					throw new Exception("Unspecified mixed rate tax code.");
				}
			}

			// A journal type makes both dates required, and the end must be strictly later than
			// the start. If both dates are the same day, the check fails with the invalid range
			// message.
			if (cboJNType.Value.Trim() != "") {
				if (cboJNStart.DateValue <= SharedRoutines.ZeroDate) {
					throw new Exception("Unspecified journal starting date.");
				}

				if (cboJNEnds.DateValue <= SharedRoutines.ZeroDate) {
					throw new Exception("Unspecified journal ending date.");
				}

				if (!(cboJNEnds.DateValue > cboJNStart.DateValue)) {
					throw new Exception("Invalid journal date range.");
				}
			}

			// The stock row update is queued before the seller inserts.
			qhs.Add(StockUpdateHandler);

			// Reset on each call so the inserted seller lines carry the current company and stock
			// code, which are not among the grid's visible columns.
			mrEsellers.HiddenHeaders = new EventClasses.ColumnHeader[] {
				new EventClasses.ColumnHeader("CompanyRecNo", FieldType.Number, DatabaseHandlers.CompanyCode),
				new EventClasses.ColumnHeader("StockCode", FieldType.Text, Stock_Code)
			};
			mrEsellers.FillInsertHandlers(qhs, true);
		}

		/// <summary>
		/// Builds a new update on every read. The where clauses limit it to the row with this stock
		/// code under the current company. It writes the same columns LoadRecords reads, except
		/// CoverType. Some values are sent as typed integers, numbers or dates and others as raw
		/// entry text.
		/// </summary>
		private QueryHandler StockUpdateHandler {
			get {
				QueryHandler q = new QueryHandler("Stock_Rec", QueryType.Update);
				q.AddWhereClause(Relation.None, Brackets.None, "Code", Condition.Equals, Stock_Code, Brackets.None, FieldType.Text);
				q.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Number);

				q.AddParameter("Language", cboLanguage.Value, FieldType.Text);
				q.AddParameter("Language2", cboLanguage2.Value, FieldType.Text);
				q.AddParameter("LanguageTranslated", cboLanguageT.Value, FieldType.Text);
				q.AddParameter("Imprint", cboImprint.Value, FieldType.Text);
				q.AddParameter("Vol_No", uneVolNo.Value, FieldType.Number);
				q.AddParameter("Vol_Part_No", uneVolPartNo.Value, FieldType.Number);
				q.AddParameter("Vol_Part_Title", txtVolPartTitle.Text, FieldType.Text);
				q.AddParameter("ForewordBy", txtForewordBy.Text, FieldType.Text);
				
				q.AddParameter("JournalType", cboJNType.Value, FieldType.Text);
				q.AddParameter("JournalDate_Start", cboJNStart.Value, FieldType.Date);
				q.AddParameter("JournalDate_Ends", cboJNEnds.Value, FieldType.Date);

				q.AddParameter("InterestAgeFrom", txtInterestAge1.Value, FieldType.Number);
				q.AddParameter("InterestAgeTo", txtInterestAge2.Value, FieldType.Number);
				q.AddParameter("ReadingAgeFrom", txtReadingAge1.Value, FieldType.Number);
				q.AddParameter("ReadingAgeTo", txtReadingAge2.Value, FieldType.Number);

				// Keeps the short date form of the date-time, which is the date part of its default
				// string form without the time. Unlike the other date columns, it is stored as
				// text.
				q.AddParameter("AvailDate", cboAvailDate.DateValue.ToShortDateString(), FieldType.Text);
				q.AddParameter("HasEnclosedCD", chkMixed.BooleanValue, FieldType.Logical);
				q.AddParameter("MainItemFormCode", cboFormM.Value, FieldType.Text);
				q.AddParameter("EnclosedFormCode", cboForm.Value, FieldType.Text);
				q.AddParameter("EnclosedTaxCode", cboTax2.Value, FieldType.Text);
				q.AddParameter("EnclosedPriceRate", txtTaxable.NumericValue, FieldType.Number);

				q.AddParameter("AuthorStyle", cboAuthStyle.IntegerValue, FieldType.Number);
				q.AddParameter("Author", txtAuthors.Text, FieldType.Text);
				q.AddParameter("Stk_Group", cboGroup.Value, FieldType.Text);
				q.AddParameter("Series_Title", cboSeries.Value, FieldType.Text);
				q.AddParameter("Edition", txtEdition.Text, FieldType.Text);
				// The integer value of the edition number is sent, not its text, unlike the volume
				// numbers above.
				q.AddParameter("Edition_No", txtEditionNo.IntegerValue, FieldType.Number);
				q.AddParameter("Edition_Date", txtEditionDate.DateValue, FieldType.Date);
				q.AddParameter("TotPages", unePages.Value, FieldType.Number);
				q.AddParameter("MainSubject", cboSubject.Value, FieldType.Text);
				q.AddParameter("Subject", lvSubjects.Value, FieldType.Text);
				q.AddParameter("Classification1", lvClass1.Value, FieldType.Text);
				q.AddParameter("Classification2", lvClass2.Value, FieldType.Text);
				q.AddParameter("Pub_Place", txtTown.Text, FieldType.Text);
				q.AddParameter("Pub_Country", cboCountry.Value, FieldType.Text);
				q.AddParameter("Editor", cboLeader.Value, FieldType.Text);
				q.AddParameter("RightsCodes", txtRights.Text, FieldType.Text);
				q.AddParameter("Last_Print_Date", cboLastPrintDate.Value, FieldType.Date);
				q.AddParameter("Num_Of_Prints", uneTotalPrints.Value, FieldType.Number);
				q.AddParameter("LeadTime", uneLeadTime.Value, FieldType.Number);
				q.AddParameter("Last_Print_Qty", uneLastPrintQty.Value, FieldType.Number);
				q.AddParameter("Print_Run", uneTotPrintQty.Value, FieldType.Number);
				q.AddParameter("Band_BreakPoint", txtBrkPt.NumericValue, FieldType.Number);
				q.AddParameter("NoContributor", chkNoContrib.BooleanValue, FieldType.Logical);

				q.AddParameter("CRM_Product", cboCRMProduct.Value, FieldType.Text);
				q.AddParameter("PR_Contact", cboPRcontact.Value, FieldType.Text);
				q.AddParameter("AI_Contact", cboAIcontact.Value, FieldType.Text);
				q.AddParameter("OCLC", txtOCLC.Value, FieldType.Text);
				q.AddParameter("URL", txtURL.Value, FieldType.Text);

				return q;		
			}
		}

		#region Form Events
		private void lvSubjects_Load(object sender, EventArgs e) {

		}

		private void uneVolNo_Load(object sender, EventArgs e) {

		}

		private void uneVolPartNo_Load(object sender, EventArgs e) {

		}

		private void lvSubjects_ValueChanged(object sender, EventArgs e) {

		}
		#endregion

		#region Form Events - btnSeriesBlurb
		/// <summary>
		/// Does nothing when no series is chosen. Otherwise it opens the series blurb editor in a
		/// modal window owned by the containing form, with auto-save turned off.
		/// </summary>
		private void btnSeriesBlurb_Click(object sender, EventArgs e) {
			if (cboSeries.Value.Trim() == "") {
				return;
			}

			SeriesBlurb sb = new SeriesBlurb();
			sb.Dock = DockStyle.Fill;
			sb.AutoSaveEntries = false;
			sb.SeriesCode = cboSeries.Value;

			// The editor is disposed by the using block. The window is disposed in the finally
			// block, even if showing it throws.
			using (sb) {
				Form form = new Form();
				form.FormBorderStyle = FormBorderStyle.Sizable;
				form.Size = new System.Drawing.Size(800, 600);
				form.StartPosition = FormStartPosition.CenterParent;
				form.Text = "Series Blurb - " + cboSeries.Value;
				form.ControlBox = false;
				form.MinimizeBox = false;
				form.MaximizeBox = false;

				try {
					form.Controls.Add(sb);
					form.ShowDialog(this.FindForm());
				} finally {
					form.Dispose();
				}
			}
		}
		#endregion

		/// <summary>
		/// Disposes the designer-created components before the base control releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
