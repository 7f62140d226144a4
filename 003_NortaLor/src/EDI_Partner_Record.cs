/*
 * Edits one EDI partner record and re-creates that partner's outbox files. An EntryProcessor over
 * the first group box covers the general fields, while two segment-number controls and a
 * message-to-send control receive the same account code; saving collects queries from all four
 * into one transaction. The four group boxes act as an accordion. The re-create panel works as a
 * chain: a menu choice fills the file generation combo for one section type, then the create
 * button saves, rebuilds the file, refreshes the combo and reloads. AccountCode should be set
 * first, since saving, deleting and re-creating all use AcctCode.
 */
using Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using Database;
using Infragistics.Win.Misc;
using Library;
using DevComponents.DotNetBar;


namespace NortaLor
{
    internal sealed partial class EDI_Partner_Record : UserControl
    {
        #region Events

        /// <summary>
        /// Raised only after the save transaction succeeds; PartnerDeleted is raised only when
        /// DeletePartner returns true.
        /// </summary>
        internal event EventHandler PartnerSaved;
        internal event EventHandler PartnerDeleted;
        /// <summary>
        /// Raised for edits in the processor or any child control, but only after Load has wired
        /// their handlers.
        /// </summary>
        internal event EventHandler ValueChanged;

        private void cboFGN_ValueChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only value keeps the re-create button disabled.
            btnCreate.Enabled = cboFGN.Value.Trim() != "";
        }

        void edI_MessageToSend1_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        /// <summary>
        /// Shared by both segment-number controls; Load subscribes it to each.
        /// </summary>
        void edI_Segment_Numbers1_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        void processor_EntryModified(object sender, EventArgs e)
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

        /// <summary>
        /// Maps MenuName "0" to "3" onto a section type and stores that type in cboFGN.Tag, which
        /// btnCreate_Click later casts back. Tag is reset to 0 first, so an unrecognised name
        /// leaves Tag at 0 and the combo contents unchanged.
        /// </summary>
        private void menuButton1_MenuSelected(object sender, MenuButtonItem e)
        {
            cboFGN.Enabled = true;
            cboFGN.Tag = 0;
            switch (e.MenuName)
            {
                case "0":
                    SharedDialogs.PopulateCombo(edi.getEDI_FGNs(AcctCode, EDISectionTypes.OUT_INV), cboFGN);
                    cboFGN.Tag = EDISectionTypes.OUT_INV;
                    break;
                case "1":
                    SharedDialogs.PopulateCombo(edi.getEDI_FGNs(AcctCode, EDISectionTypes.OUT_CRN), cboFGN);
                    cboFGN.Tag = EDISectionTypes.OUT_CRN;
                    break;
                case "2":
                    SharedDialogs.PopulateCombo(edi.getEDI_FGNs(AcctCode, EDISectionTypes.OUT_DEL), cboFGN);
                    cboFGN.Tag = EDISectionTypes.OUT_DEL;
                    break;
                case "3":
                    SharedDialogs.PopulateCombo(edi.getEDI_FGNs(AcctCode, EDISectionTypes.In_ACKS), cboFGN);
                    cboFGN.Tag = EDISectionTypes.In_ACKS;
                    break;
            }
            // Picks the second entry only when the list has two or more items.
            if (cboFGN.ItemCount >= 2)
            {
                cboFGN.SelectedIndex = 1;
            }
        }
        #endregion

        private string AcctCode = "";
        private EDI_Controller edi = new EDI_Controller();
        private EntryProcessor processor;
        List<UltraExpandableGroupBox> groups = new List<UltraExpandableGroupBox>();

        internal EDI_Partner_Record()
        {
            InitializeComponent();
            cboFGN.ValueChanged += cboFGN_ValueChanged;
            menuButton1.MenuSelected += menuButton1_MenuSelected;
            // Casts every child of panel1 to a group box, so a control of any other type added to
            // panel1 would make this loop throw.
            foreach (UltraExpandableGroupBox grp in panel1.Controls)
            {
                grp.ExpandedStateChanged += new System.EventHandler(grp_ExpandedStateChanged);
            }
            // The order of this list sets which box counts as "next" and which boxes dock above or
            // below the expanded one.
            groups.Add(this.ultraExpandableGroupBox1);
            groups.Add(this.ultraExpandableGroupBox2);
            groups.Add(this.ultraExpandableGroupBox3);
            groups.Add(this.ultraExpandableGroupBox4);
            // Bound to the first group box only, so it loads and saves just the general-settings
            // fields.
            this.processor = new EntryProcessor(this.ultraExpandableGroupBox1);
            cboFGN.Enabled = false;
        }

        public string AccountCode
        {
            get { return AcctCode; }
            set
            {
                // Assigning a value, even the current one, reloads the processor and every child
                // control; ReloadEntries relies on this.
                AcctCode = value;
                txtCode.Value = AcctCode;
                bool y = processor.LoadRecord("Code", AcctCode, null);
                edI_Segment_Numbers1.AccountCode = AcctCode;
                edI_Segment_Numbers2.AccountCode = AcctCode;
                edI_MessageToSend1.AccountCode = AcctCode;
            }
        }

        /// <summary>
        /// Collapsing a box expands the next one, wrapping at the end: with four boxes, collapsing
        /// index 3 expands index 0. Expanding index 2 collapses boxes 0 and 1 and docks them at the
        /// top, collapses box 3 and docks it at the bottom, and docks box 2 to fill.
        /// </summary>
        private void grp_ExpandedStateChanged(object sender, System.EventArgs e)
        {
            try
            {
                UltraExpandableGroupBox g = (UltraExpandableGroupBox)sender;
                int i = groups.IndexOf(g);
                if (i == -1)
                {
                    return;
                }
                int next = i + 1;
                if (next >= groups.Count)
                {
                    next = 0;
                }
                if (!groups[i].Expanded)
                {
                    groups[next].Expanded = true;
                }
                else
                {
                    panel1.Visible = false;
                    for (int j = 0; j < groups.Count; j++)
                    {
                        // The handler is detached while Expanded is changed, so the collapses
                        // below do not re-enter this method.
                        groups[j].ExpandedStateChanged -= grp_ExpandedStateChanged;
                        if (j < i)
                        {
                            groups[j].Expanded = false;
                            groups[j].Dock = DockStyle.Top;
                            // WinForms docks controls in z-order, so BringToFront and SendToBack
                            // decide the stacking order of the top- and bottom-docked headers.
                            groups[j].BringToFront();
                        }
                        else if (j > i)
                        {
                            groups[j].Expanded = false;
                            groups[j].Dock = DockStyle.Bottom;
                            groups[j].SendToBack();
                        }
                        else
                        {
                            groups[j].BringToFront();
                            groups[j].Dock = DockStyle.Fill;
                        }
                        groups[j].ExpandedStateChanged += grp_ExpandedStateChanged;
                    }
                    panel1.Visible = true;
                    groups[i].Focus();
                }
            }
            catch
            {
                ;
            }
        }

        private void EDI_Partner_Record_Load(object sender, EventArgs e)
        {
            edI_MessageToSend1.ValueChanged += new System.EventHandler(edI_MessageToSend1_ValueChanged);
            edI_Segment_Numbers1.ValueChanged += new System.EventHandler(edI_Segment_Numbers1_ValueChanged);
            edI_Segment_Numbers2.ValueChanged += new System.EventHandler(edI_Segment_Numbers1_ValueChanged);
            // These are wired here rather than in the constructor, so loads that happen before
            // Load raise no ValueChanged.
            processor.EntryModified += new System.EventHandler(processor_EntryModified);
            menuButton1.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to SAVE the partner's record. Proceed?"))
            {
                // The processor and every child control add their queries to this single list, so
                // they are saved all together or not at all.
                List<QueryHandler> qhs = new List<QueryHandler>();
                FillUpdateHandler(qhs);
                if (edi.DATABASE.ExecuteTransaction(qhs))
                {
                    if (PartnerSaved != null)
                    {
                        PartnerSaved(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to DELETE the partner's record. Proceed?"))
            {
                if (edi.DeletePartner(AcctCode))
                {
                    if (PartnerDeleted != null)
                    {
                        PartnerDeleted(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Only appends to the caller's list and executes nothing, so a caller can merge these
        /// queries into a larger transaction.
        /// </summary>
        internal void FillUpdateHandler(List<QueryHandler> qhs)
        {
            processor.FillUpdateHandler(qhs, null);
            edI_Segment_Numbers1.FillUpdateHandler(qhs);
            edI_Segment_Numbers2.FillUpdateHandler(qhs);
            edI_MessageToSend1.FillUpdateHandler(qhs);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboFGN.Value.Trim() != "")
                {
                    if (ErrorLogger.ConfirmTrue("<b>About to re-create the selected file generation number.</b><br/><br/>Please note that this partner's entries will be saved before re-creating the edi file<br/>and all of this partner's entries will be re-loaded after re-creating the edi file.<br/><br/>Proceed?"))
                    {
                        // SaveEntries throws if the save fails, so ReCreateOutput is skipped and
                        // the catch below reports the error.
                        SaveEntries();
                        progressBarX1.ProgressType = eProgressItemType.Marquee;
                        // ReCreateOutput runs on the UI thread, so the refresh repaints the
                        // marquee before the blocking call starts.
                        progressBarX1.Refresh();
                        edi.ReCreateOutput(AcctCode, cboFGN.IntegerValue, (EDISectionTypes)cboFGN.Tag);
                        // Builds an item whose MenuName is the current SelectedName, which
                        // repopulates the file generation list for the same section.
                        menuButton1_MenuSelected(menuButton1, new MenuButtonItem(menuButton1.SelectedName, menuButton1.SelectedName, null));
                        progressBarX1.ProgressType = eProgressItemType.Standard;
                        ReloadEntries();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            
        }

        private void ReloadEntries()
        {
            // Assigning the same code runs the setter again, which reloads the record and all
            // child controls.
            AccountCode = AcctCode;
        }

        private void SaveEntries()
        {
            List<QueryHandler> qhs = new List<QueryHandler>();
            FillUpdateHandler(qhs);
            if (!edi.DATABASE.ExecuteTransaction(qhs))
            {
                // The exception message reaches the user through the catch in btnCreate_Click.
                throw new Exception("The partner's entries could not be saved. The edi file was not re-created.");
            }
        }

    }

}
