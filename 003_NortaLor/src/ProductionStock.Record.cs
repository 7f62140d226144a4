/*
 * Builds the save batch and tracks the edit state for one stock record shown in a user control
 * made of optional sub-panels: images, tracker, blurbs, memos, profile, stock editor, keyword grid
 * and others. FillStockUpdateHandlers appends each present panel's database handlers to one
 * caller-owned list. EntryModified combines or resets the panels' modified flags. Record-access
 * logging runs as a sequence: InitializeAccessLogger creates the logger, timer3 and
 * LogAccessAsSaved report through it, and FinalizeAccessLogger closes and drops it. After that,
 * the reporting calls do nothing.
 */
using DevComponents.DotNetBar;
using Focus.FAP.Library;
using FocusFAPInterfaces;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Library;
using NortaLor;
using NortaLor.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.Windows;
using System.Windows.Forms;
using Utilities;


namespace NortaLor
{
    public partial class ProductionStock : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Appends handlers to the caller's list without clearing it, so the order of the blocks
        /// below is the order of the handlers in the batch. Images are saved at once here rather
        /// than queued as handlers.
        /// </summary>
        private void FillStockUpdateHandlers(List<Database.QueryHandler> qhs)
        {

            if (this.stock_Images1 != null)
            {
                this.stock_Images1.SaveAccountImages(this.stock_code);
            }

            if (productionTracker != null)
            {
                productionTracker.FillQueryHandlers(qhs);
            }
            if (this.stock_Blurbs1 != null)
            {
                this.stock_Blurbs1.FillBlurbUpdateHandlers(qhs);
            }

            if (this.productionMemos1 != null)
            {
                this.productionMemos1.FillUpdateHandlers(qhs);
            }

            if (this.productionProfile1 != null)
            {
                this.productionProfile1.FillUpdateHandlers(qhs);
            }

            // Stocker takes a null second argument here, and its check reads the last entry of the
            // list, so it relies on Stocker appending its handler after the panels above.
            if (Stocker != null)
            {
                this.Stocker.FillUpdateHandler(qhs, null);
                if (qhs.Count > 0)
                {
                    string st;
                    // The handler text is lowercased first, so the table name matches regardless
                    // of case. IndexOf > 0 needs the name, with a space on each side, after the
                    // first character. For "update project_rec set ..." it is found at index 6 and
                    // the timestamp is added.
                    st = qhs[qhs.Count - 1].ToString().ToLowerInvariant();
                    if (st.IndexOf(" project_rec ") > 0)
                    {
                        // The current local time, as a long time string, is stored in TimeUpdated
                        // and also sent as a Char parameter, so the field and the saved row carry
                        // the same value.
                        TimeUpdated = System.DateTime.Now.ToLongTimeString();
                        qhs[qhs.Count - 1].AddParameter("TimeUpdated", TimeUpdated, FocusFAPInterfaces.FieldType.Char);
                    }
                }
            }



            // The keyword grid gets two hidden key columns, the stock code and the company code,
            // so its insert handlers are tied to this record. They are appended last, after the
            // Stocker check above.
            EventClasses.ColumnHeader[] chs = new EventClasses.ColumnHeader[2];
            chs[0] = new EventClasses.ColumnHeader("", FocusFAPInterfaces.FieldType.Char, this.stock_code);
            chs[1] = new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Number, Database.DatabaseHandlers.CompanyCode);


            chs[0].DataFieldName = "MainCode";

            chs[0].DataFieldName = "Code";
            this.mrKeywords.HiddenHeaders = chs;
            this.mrKeywords.FillInsertHandlers(qhs, true);

        }

        private void cboSect_Click(object sender, EventArgs e)
        {

        }
        #region Profile

        internal void ReLoadProfile()
        {
            // TimeUpdated is refreshed from the database for this stock code before the profile
            // reloads, which keeps it in step with the value written by FillStockUpdateHandlers.
            TimeUpdated = prod.STOCK.getTimeUpdated(stock_code);
            if (productionProfile1 != null)
            {
                this.productionProfile1.LoadProfileDetails();
            }
        }




        #region Tracker


        private void ProductionStock_Load(object sender, EventArgs e)
        {

            // The form events are hooked only when the control already sits on a form; otherwise
            // activation changes are never seen.
            if (this.FindForm() != null)
            {
                this.FindForm().Activated += new System.EventHandler(this.ProductionProfile_Activated);
                this.FindForm().Deactivate += new System.EventHandler(this.ProductionProfile_Deactivate);
            }


            // Both flags are cleared at the end of loading, so the record starts out unmodified.
            // Stocker is used here without a null check.
            Stocker.Modified = false;
            _modified = false;
        }

        private void ProductionProfile_Deactivate(object sender, EventArgs e)
        {
            // Leaving the form turns off isCheckingUpdates.
            isCheckingUpdates = false;
        }

        private void ProductionProfile_Activated(object sender, EventArgs e)
        {

        }
        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Reports false when no tracker panel exists.
        /// </summary>
        public bool IsTriggerHappy
        {
            get
            {
                if (this.productionTracker != null)
                {
                    return productionTracker.IsTriggerHappy;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion
        /// <summary>
        /// The getter ORs Stocker.Modified with the flag of each panel that is present, so any
        /// single modified panel makes the entry modified.
        /// </summary>
        internal bool EntryModified
        {
            get
            {
                bool isMod = this.Stocker.Modified;
                if (this.productForms1 != null)
                {
                    isMod |= this.productForms1.IsModified;
                }
                if (this.productionProfile1 != null)
                {
                    isMod |= this.productionProfile1.IsModified;
                }

                if (this.productionMemos1 != null)
                {
                    isMod |= this.productionMemos1.IsModified;
                }

                if (this.stock_Blurbs1 != null)
                {
                    isMod |= this.stock_Blurbs1.IsModified;
                }

                if (this.stock_Images1 != null)
                {
                    isMod |= this.stock_Images1.IsModified;
                }

                if (this.productionSchedules1 != null)
                {
                    isMod |= productionSchedules1.EntryModified;
                }
                return isMod;

            }
            // The setter also sets productionDocuments1, which the getter does not read, and it
            // leaves Stocker.Modified untouched.
            set
            {
                if (this.productForms1 != null)
                {
                    this.productForms1.IsModified = value;
                }
                if (this.productionProfile1 != null)
                {
                    this.productionProfile1.IsModified = value;
                }


                if (this.productionMemos1 != null)
                {
                    this.productionMemos1.IsModified = value;
                }

                if (this.stock_Blurbs1 != null)
                {
                    this.stock_Blurbs1.IsModified = value;
                }


                if (this.stock_Images1 != null)
                {
                    this.stock_Images1.IsModified = value;
                }

                if (this.productionDocuments1 != null)
                {
                    this.productionDocuments1.IsModified = value;
                }
                if (this.productionSchedules1 != null)
                {
                    this.productionSchedules1.EntryModified = value;
                }
            }
        }

        internal void TriggerNewTasks()
        {
            if (this.productionProfile1 != null)
            {
                this.productionProfile1.TriggerNewTasks();
            }
        }


        private void tabWins_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

        }

        private void entryPack37_Load(object sender, EventArgs e)
        {

        }

        private void txtEdition_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised only when there are subscribers. The schedule and the title travel together in
        /// one Tupple.
        /// </summary>
        private void RaiseTemplateCreated(string parentSchedule, string title)
        {
            if (TemplateCreated != null)
            {
                TemplateCreated(this, new EventClasses.Tupple(parentSchedule, title));
            }
        }

        private void btnDuplicateNow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The new code fills both slots of the Tupple.
        /// </summary>
        private void RaiseRecordCreated(string newCode)
        {
            if (RecordCreated != null)
            {
                RecordCreated(this, new EventClasses.Tupple(newCode, newCode));
            }
        }

        private void btnDuplicate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the current stock_code to the forms panel as its parent code; nothing happens
        /// without that panel.
        /// </summary>
        public void ReloadProductForms()
        {
            if (this.productForms1 != null)
            {
                this.productForms1.ParentStockCode = this.stock_code;
            }
        }

        private void timer2_Tick_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Sends a periodic shared-access notice for this user and stock code on Project_Rec. The
        /// null-conditional call makes ticks do nothing before InitializeAccessLogger or after
        /// FinalizeAccessLogger.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            _RecordAccess?.NotifySharedAccessInfo(Database.DatabaseHandlers.USERID, AccessRecordTables.Project_Rec, StockCode, this);
        }


        internal void InitializeAccessLogger()
        {
            // Creates a new logger and registers this user's access to the record under the
            // current StockCode.
            _RecordAccess = new RecordAccess();
            _RecordAccess.AddNewAccess(Database.DatabaseHandlers.USERID, AccessRecordTables.Project_Rec, StockCode);
        }

        internal void LogAccessAsSaved()
        {
            // Marks the access as saved. This does nothing once the logger has been finalized.
            _RecordAccess?.SetAccessSaved(Database.DatabaseHandlers.USERID, AccessRecordTables.Project_Rec, StockCode);
        }

        internal void FinalizeAccessLogger()
        {
            // Finalizes by user and table only, then clears the field so that later timer ticks
            // and save logging do nothing.
            _RecordAccess?.FinalizeAccess(Database.DatabaseHandlers.USERID, AccessRecordTables.Project_Rec);
            _RecordAccess = null;
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the request on to the profile panel when it exists.
        /// </summary>
        internal void ShowIfTasksExceedTarget()
        {
            if (this.productionProfile1 != null)
            {
                this.productionProfile1.ShowIfTasksExceedTarget();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Designer components are disposed only on an explicit Dispose, not on the
                // finalizer path; the base class then completes the control's disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
