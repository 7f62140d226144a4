/*
 * A user control for placing a rights interest: a customer account chosen through a lookup, for a
 * stock code set from outside, against a chain of dependent choices of rights, language and
 * exclusive territory, plus an interest type, request date and, for options, an expiry in days.
 * Setting StockCode reloads the rights list, a rights change reloads languages, and a language
 * change reloads territories, so each list is filtered by the choices above it. Enter in the
 * combo, date and expiry boxes walks focus down that chain to the OK button. Saving runs the
 * CanBeSaved checks, including contract and option conflict lookups through the shared Rights
 * object, then inserts the interest and clears the entry boxes.
 */
using System;
using System.Windows.Forms;
using Utilities;
using EventClasses;
using Library;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinGrid;
using InputPrompt;
using Infragistics.Win.Misc;

namespace NortaLor
{
    public partial class Rights_Interest : UserControl
    {
        /// <summary>
        /// Shared by every list lookup, conflict check and the insert; its DATABASE also answers
        /// the account finder's queries.
        /// </summary>
        private Utilities.Rights rgt = new Utilities.Rights();
        /// <summary>
        /// Starts as an empty string, not null, so the StockCode setter can call ToLowerInvariant
        /// on it the first time; only that setter changes it.
        /// </summary>
        private string stkCode = "";

        public Rights_Interest()
        {
            InitializeComponent();

            // Interest types are loaded once here because they do not depend on any other choice,
            // unlike the rights, language and territory lists.
            SharedDialogs.PopulateCombo(rgt.getInterestTypes(), cboType);

            // Runs before the ValueChanged handlers below are attached, so txtDate_ValueChanged is
            // not called for this first value.
            txtDate.Value = DateTime.Today.ToString();
            cboRights.ValueChanged += new EventHandler(cboRights_ValueChanged);
            cboLang.ValueChanged += new EventHandler(cboLang_ValueChanged);
            cboType.ValueChanged += new EventHandler(cboType_ValueChanged);
            txtExpire.ValueChanged += new EventHandler(txtExpire_ValueChanged);
            txtDate.ValueChanged += new EventHandler(txtDate_ValueChanged);
            txtCode.QueryDatabase += new EventHandler<Finder_Event>(txtCode_QueryDatabase);
            txtCode.ItemSelected += new EventHandler(txtCode_ItemSelected);
            
            // Enter moves rights, language, territory, type, date, then expiry or OK; this order
            // is separate from the TabIndex order set in the designer.
            cboRights.KeyDown +=new KeyEventHandler(cboRights_KeyDown);
            cboLang.KeyDown +=new KeyEventHandler(cboLang_KeyDown);
            cboTerr.KeyDown +=new KeyEventHandler(cboTerr_KeyDown);
            cboType.KeyDown +=new KeyEventHandler(cboType_KeyDown);
            txtDate.KeyDown +=new KeyEventHandler(txtDate_KeyDown);
            txtExpire.KeyDown +=new KeyEventHandler(txtExpire_KeyDown);
        }

        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            cboRights.Focus();
        }

        void txtExpire_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOk.Focus();
        }

        void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The expiry box is enabled only while the interest type is OPTION, so otherwise
                // Enter skips straight to the button.
                if (txtExpire.Enabled)
                    txtExpire.Focus();
                else
                    btnOk.Focus();
            }
        }

        void cboType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtDate.Focus();
        }

        void cboTerr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cboType.Focus();
        }

        void cboLang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cboTerr.Focus();
        }

        void cboRights_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cboLang.Focus();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        void txtCode_QueryDatabase(object sender, Finder_Event e)
        {
            // The finder builds the query text; this handler only runs it against the database and
            // hands the records back through the event.
            e.Records = rgt.DATABASE.GetRecordset(e.QueryString);
        }

        void txtDate_ValueChanged(object sender, EventArgs e)
        {
            // The expiry mask shows an end date computed from the request date, so a new date must
            // re-run that calculation.
            txtExpire.RaiseValueChanged();
        }

        void cboLang_ValueChanged(object sender, EventArgs e)
        {
            // Cleared first so a territory chosen for the previous language cannot remain; the new
            // list is filtered by stock, rights and language and limited to exclusive territories.
            cboTerr.Value = "";
            SharedDialogs.PopulateCombo(rgt.getAllowedTerritories(stkCode, cboRights.Value, cboLang.Value, 
                Utilities.TerritoryTypes.EXCLUSIVE), cboTerr);
        }

        void cboRights_ValueChanged(object sender, EventArgs e)
        {
            // Both dependents are cleared because the languages, and the territories that follow
            // from them, are only valid for the previous rights code.
            cboLang.Value = "";
            cboTerr.Value = "";

            SharedDialogs.PopulateCombo(rgt.getAllowedLanguages(stkCode, cboRights.Value), cboLang);
        }

        internal string StockCode
        {
            get 
            { 
                return stkCode; 
            }
            set 
            {
                // Case-insensitive, so setting "ab12" after "AB12" keeps the current choices; null
                // is ignored, and only a real change clears the three dependent boxes and reloads
                // the rights for the new stock.
                if (value != null && stkCode.ToLowerInvariant() != value.ToLowerInvariant())
                {
                    stkCode = value;
                    cboLang.Value = "";
                    cboTerr.Value = "";
                    cboRights.Value = "";

                    SharedDialogs.PopulateCombo(rgt.getAllowedRights(stkCode), cboRights);
                }
            }
        }

        internal string RightsCode
        {
            get { return cboRights.Value;  }
            set { cboRights.Value = value; }
        }

        internal string Language
        {
            get { return cboLang.Value;  }
            set { cboLang.Value = value; }
        }

        internal string Territory
        {
            get { return cboTerr.Value; }
            set { cboTerr.Value = value; }
        }

        internal string InterestType
        {
            get { return cboType.Value; }
            set { cboType.Value = value; }
        }
        
        private void cboType_ValueChanged(object sender, EventArgs e)
        {
            // Any casing of "option" enables the expiry box; choosing it also resets the request
            // date to today and the expiry to a default of 90 days.
            txtExpire.Enabled = cboType.Value.ToUpperInvariant() == "OPTION";
            if (txtExpire.Enabled)
            {
                txtDate.Value = DateTime.Today.ToString();
                txtExpire.Value = "90";
                txtExpire.Focus();
            }
        }

        private void txtExpire_ValueChanged(object sender, EventArgs e)
        {
            int n = txtExpire.IntegerValue;
            // The mask text carries the end date: request date D with 90 days shows D plus 90 as
            // weekday, day, month name and year.
            txtExpire.NumericMask = string.Format("nnnnnn day(s) on the {0}", txtDate.DateValue.AddDays(n).ToString("ddd, dd MMM yyyy"));
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtCode.ShowNewRecordPad();
        }

        private bool CanBeSaved
        {
            get
            {
                // Checks run in order and stop at the first failure, prompting the user; reading
                // this property can show dialogs and can change cboType.
                if (txtCode.Value.ToString().Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the account code of the customer placing the interest.");
                    return false;
                }

                if (stkCode == null || stkCode.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the stock code for the rights interest.");
                    return false;
                }

                if (cboRights.Value.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the type of rights.");
                    return false;
                }

                if (cboLang.Value.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the language.");
                    return false;
                }

                if (cboTerr.Value.Trim() == "")
                {
                    ErrorLogger.Prompt("Please enter the exclusive territory.");
                    return false;
                }

                // When the user chooses to continue despite an active contract, an option type is
                // blanked, which makes IsOptions false below, skips the option-conflict check and
                // leaves an empty InterestType for the insert.
                if (this.IsNewRights)
                {
                    if (HadAContract)
                    {
                        if (!ErrorLogger.ConfirmTrue(@"<b>Sorry, an active Contract exists on this rights credential.</b><br/>Would you like to carry on with this new interest?."))
                            return false;
                        if (IsOptions)
                            cboType.Value = "";
                    }
                }

                // An option conflict cannot be overridden, unlike the contract case above.
                if (IsOptions && HadAnOption)
                {
                    ErrorLogger.Prompt(@"<b>Sorry, but there is an OPTION Conflict on this rights credential.</b><br/>You can not proceed to save.");
                    return false;
                }

                return true;
            }
        }

        internal string AccountCode
        {
            get { return txtCode.Text; }
        }

        internal bool IsOptions
        {
            get
            {
                if (cboType.Value.ToUpperInvariant() == "OPTION")
                {
                    DateTime tOn = txtDate.DateValue;
                    // An option counts only while unexpired: requested 100 days ago with 90 days
                    // gives a date before today, so false; with 120 days it is true.
                    return (tOn.AddDays(txtExpire.IntegerValue) >= DateTime.Today);
                }

                return false;
            }
        }

        internal bool IsNewRights
        {
            get
            {
                // Reads whether the account box is enabled rather than any stored flag.
                return txtCode.Enabled;
            }
        }

        private bool HadAnOption
        {
            get
            {
                // Checks the current stock, rights, language and territory; the database query is
                // repeated on every read.
                return rgt.OptionConflicted(stkCode, cboRights.Value, cboLang.Value, cboTerr.Value,
                    "", "", "");
            }
        }

        private bool HadAContract
        {
            get
            {
                return rgt.ContractConflicted(stkCode, cboRights.Value, cboLang.Value, cboTerr.Value,
                    "", "", "");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.SaveInterest(true);
        }

        private bool SaveInterest(bool confirmSave)
        {
            // Validation comes before the confirmation so the user is not asked to confirm an
            // interest that would be refused.
            if (!this.CanBeSaved)
                return false;

            if (confirmSave)
            {
                if (!ErrorLogger.ConfirmTrue("About to place a new interest... Proceed?"))
                    return false;
            }

            if (rgt.InsertRightsInterest(this.AccountCode, stkCode, this.RightsCode, this.Language,
                this.Territory, "", "", this.InterestType, txtDate.DateValue, txtExpire.IntegerValue,
                null, null, null))
            {
                // Cleared only after a successful insert, so a failed insert keeps the user's
                // entries for another try.
                this.Clear();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clear all fields
        /// </summary>
        private void Clear()
        {
            // Matches the exact EntryPack type, so the button is skipped; stkCode is not reset, so
            // the next interest is for the same stock.
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if (c.GetType() == typeof(EntryPack))
                {
                    ((EntryPack)c).Value = "";
                }                
            }
        }      

        /// <summary>
        /// Saves without the confirmation prompt that the OK button uses, and returns whether the
        /// interest was inserted.
        /// </summary>
        internal bool SaveInterest()
        {
            return SaveInterest(false);
        }
    }
}
