/*
 * Edits a tabbed set of sales-order preference fields through an EntryProcessor, plus a
 * per-document email body. The constructor fills each drop-down entry from shared lookup routines,
 * wires handlers that enable dependent fields when a check entry changes, and creates the
 * processor last. LoadRecord fills the fields through the processor, and FillUpdateHandler calls
 * SaveEmailBody before the processor adds its update queries. A document-type combo drives the
 * email body editor: choosing a type loads that type's stored body into txtBody, and saving writes
 * it back for the selected type. txtBody.Tag is set to 1 on any text change and reset to 0 after
 * each load or save.
 */
#region Using Directives

using Commons;
using Database;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using System;
using Utilities;

#endregion

namespace NortaLor
{
    public partial class Prefer_Others_SOP : System.Windows.Forms.UserControl
    {
        #region Fields

        /// <summary>
        /// Created at the end of the constructor and used by LoadRecord, FillUpdateHandler and the
        /// postage finder query, so none of these can run before construction finishes.
        /// </summary>
        private EntryProcessor procesor;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.EntryPack entryPack13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Library.EntryPack entryPack1;
        private Library.EntryPack entryPack12;
        private Library.EntryPack entryPack2;
        private Library.EntryPack entryPack5;
        private Library.EntryPack chkCSV;
        private Library.EntryPack entryPack3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Library.EntryPack entryPack18;
        private Library.EntryPack entryPack21;
        private Library.EntryPack entryPack22;
        private Library.EntryPack entryPack23;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Library.EntryPack chkeDelv;
        private Library.EntryPack txteRen;
        private Library.EntryPack epPostageTax;
        private Library.EntryPack entryPack29;
        private Library.EntryPack epPostageNC;
        private Library.EntryPack cboReason;
        private Library.EntryPack entryPack33;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private Library.EntryPack cboRetns;
        private Library.EntryPack cboCryst7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Library.EntryPack cboCryst6;
        private Library.EntryPack cboCryst5;
        private Library.EntryPack cboCryst4;
        private Library.EntryPack cboCryst3;
        private Library.EntryPack cboCryst2;
        private Library.EntryPack cboCryst1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Library.EntryPack entryPack44;
        private Library.EntryPack entryPack45;
        private Library.EntryPack entryPack46;
        private Library.EntryPack entryPack47;
        private Library.EntryPack entryPack48;
        private Library.EntryPack entryPack49;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Library.EntryPack entryPack8;
        private Library.EntryPack txteFolder;
        private Library.EntryPack entryPack16;
        private Library.EntryPack entryPack4;
        private Library.EntryPack mbCSV;
        private Library.EntryPack cboInspection;
        private Library.EntryPack cboApproval;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Library.EntryPack entryPack15;
        private Library.EntryPack entryPack7;
        private Library.EntryPack entryPack14;
        private Library.EntryPack entryPack11;
        private Library.EntryPack entryPack10;
        private Library.EntryPack entryPack9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Library.EntryPack cboSpool;
        private Library.EntryPack cboSource;
        private Library.EntryPack entryPack6;
        private Infragistics.Win.Misc.UltraGroupBox groupPanel1;
        private System.Windows.Forms.Panel panel1;
        private UltraComboEditor cboDocTypes;
        private Infragistics.Win.Misc.UltraButton btnLoadMsg;
        private Infragistics.Win.Misc.UltraButton btnSaveMsg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBody;
        private Library.EntryPack cboInvLabel;
        private System.Windows.Forms.ImageList imageList1;
        private Library.EntryPack entryPack17;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first so that every control exists before handlers are
        /// attached and combos are filled.
        /// </summary>
        public Prefer_Others_SOP() : base()
        {
            InitializeComponent();
            // Load, save and body editing are enabled only while an item is selected
            // (SelectedIndex >= 0); with no selection LoadEmailBody returns at once and the old
            // text stays in the disabled box.
            cboDocTypes.SelectionChanged += (s, e) =>
            {
                btnLoadMsg.Enabled = cboDocTypes.SelectedIndex >= 0;
                btnSaveMsg.Enabled = btnLoadMsg.Enabled;
                txtBody.Enabled = btnLoadMsg.Enabled;
                LoadEmailBody();
            };
            chkeDelv.ValueChanged += new EventHandler(chkeDelv_ValueChanged);
            chkCSV.ValueChanged += new EventHandler(chkCSV_ValueChanged);
            epPostageNC.QueryDatabase += new EventHandler<Finder_Event>(epPostageNC_QueryDatabase);
            // The report list is fetched once and given to all nine report combos, so each of them
            // offers the same choices.
            var cs = Utilities.SharedRoutines.getCrystalReports();
            SharedDialogs.PopulateCombo(cs, cboCryst1);
            SharedDialogs.PopulateCombo(cs, cboCryst2);
            SharedDialogs.PopulateCombo(cs, cboCryst3);
            SharedDialogs.PopulateCombo(cs, cboCryst4);
            SharedDialogs.PopulateCombo(cs, cboCryst5);
            SharedDialogs.PopulateCombo(cs, cboCryst6);
            SharedDialogs.PopulateCombo(cs, cboCryst7);
            SharedDialogs.PopulateCombo(cs, cboRetns);
            SharedDialogs.PopulateCombo(cs, cboInvLabel);
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getMiscCodeList(25), cboSource);
            // One sale-type list fills both the approval and inspection combos.
            var st = Utilities.SharedRoutines.getSaleTypeNames();
            SharedDialogs.PopulateCombo(st, cboApproval);
            SharedDialogs.PopulateCombo(st, cboInspection);
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getTaxRecords(), epPostageTax);
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getMiscCodeList(11), cboReason);
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getSpoolTypes(true), cboSpool, false);
            SharedDialogs.PopulateCombo(Utilities.SharedRoutines.getDiskFileTypes(), mbCSV, false);
            // cboDocTypes is an UltraComboEditor rather than an EntryPack, so it is filled through
            // Utilities.SharedRoutines.PopulateCombo instead of SharedDialogs.
            Utilities.SharedRoutines.PopulateCombo(Utilities.SharedRoutines.getDocumentTypes(), cboDocTypes, true);
            // The processor is built only after every combo has its list.
            procesor = new EntryProcessor(this);
        }

        /// <summary>
        /// Runs the query string carried by the finder event against the processor's database and
        /// returns the rows through e.Records.
        /// </summary>
        private void epPostageNC_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = procesor.DATABASE.GetRecordset(e.QueryString);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the fields through the processor, passing empty strings and null; the Load handler
        /// below calls this method.
        /// </summary>
        public void LoadRecord()
        {
            bool okay = procesor.LoadRecord(String.Empty,
                String.Empty,
                null);
        }

        /// <summary>
        /// The email body is saved first, and SaveEmailBody handles its own exceptions, so the
        /// processor's queries are still added to qhs even when that save fails.
        /// </summary>
        public void FillUpdateHandler(System.Collections.Generic.List<QueryHandler> qhs)
        {
            SaveEmailBody();
            procesor.FillUpdateHandler(qhs, null);

        }

        /// <summary>
        /// Each tab of tabSects counts as one section.
        /// </summary>
        public int SectionCount
        {
            get
            {
                return tabSects.Tabs.Count;
            }
        }

        public int SectionIndex
        {
            get
            {
                // The getter returns the tab's 1-based position, or 0 when no tab is selected.
                return tabSects.SelectedTab != null ? tabSects.SelectedTab.Index + 1 : 0;
            }
            // Sections are numbered from 1 and out-of-range values are ignored; with five tabs, a
            // value of 5 selects Tabs[4], while 0 or 6 changes nothing.
            set
            {
                if (value > 0 && value <= SectionCount)
                {
                    tabSects.Tabs[value - 1].Selected = true;
                }
            }
        }


        #endregion

        #region Event handler method(s)

        #region Event handler method(s)

        /// <summary>
        /// The file-type entry can be edited only while the CSV check entry is true.
        /// </summary>
        private void chkCSV_ValueChanged(object sender, EventArgs e)
        {
            mbCSV.Enabled = chkCSV.BooleanValue;
        }

        /// <summary>
        /// Both the folder and rename entries follow the single delivery check entry, so they are
        /// always enabled or disabled together.
        /// </summary>
        private void chkeDelv_ValueChanged(object sender, EventArgs e)
        {
            txteFolder.Enabled = chkeDelv.BooleanValue;
            txteRen.Enabled = chkeDelv.BooleanValue;
        }

        #endregion

        /// <summary>
        /// When raised, this fills the fields as soon as the control loads.
        /// </summary>
        private void Prefer_Others_SOP_Load(object sender, EventArgs e)
        {
            this.LoadRecord();
        }

        private void cboCurrency7_Load(object sender, EventArgs e)
        {

        }

        private void entryPack7_Load(object sender, EventArgs e)
        {

        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If the prompt is declined, nothing is written and txtBody.Tag keeps its current value.
        /// </summary>
        private void btnSaveMsg_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.ConfirmTrue("Please confirm to save email body."))
            {
                this.SaveEmailBody();
            }
        }

        /// <summary>
        /// The selected item's DataValue is turned into an integer and cast to DocumentTypes to
        /// choose which body to store; with no selection nothing is written.
        /// </summary>
        private void SaveEmailBody()
        {
            try
            {
                if (cboDocTypes.SelectedItem != null)
                {
                    Utilities.SharedRoutines.setDocumentEmailBody((Utilities.DocumentTypes)cboDocTypes.SelectedItem.DataValue.ToInteger(), txtBody.Text);
                }
            }
            catch (Exception eRR)
            {
                // Errors are reported through HandleError with false and are not rethrown, so
                // callers such as FillUpdateHandler continue.
                CommonRoutines.HandleError(eRR, false);
            }
            // Tag is reset even when nothing was saved or the save threw.
            txtBody.Tag = 0;
        }

        /// <summary>
        /// Reloading replaces whatever is in the box, including unsaved edits, without asking.
        /// </summary>
        private void btnLoadMsg_Click(object sender, EventArgs e)
        {
            LoadEmailBody();
        }

        private void LoadEmailBody()
        {
            if (cboDocTypes.SelectedItem == null)
            {
                return;
            }
            // Uses the same DataValue-to-DocumentTypes conversion as SaveEmailBody, so a body
            // loads from and saves to the same key.
            Utilities.DocumentTypes docType = (Utilities.DocumentTypes)cboDocTypes.SelectedItem.DataValue.ToInteger();
            txtBody.Text = Utilities.SharedRoutines.getDocumentEmailBody(docType);
            // Tag is reset after Text is assigned, so a TextChanged raised by the load does not
            // leave the body flagged as edited.
            txtBody.Tag = 0;
        }

        /// <summary>
        /// Marks the body as edited; the load and save methods set it back to 0.
        /// </summary>
        private void txtBody_TextChanged(object sender, EventArgs e)
        {
            txtBody.Tag = 1;
        }


        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base control release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
