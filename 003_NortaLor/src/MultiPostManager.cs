/*
 * Manages a set of read-only ledger posting tabs inside a parent tab control, one tab per
 * composite ID of the form account^currency^date^reference. Callers open tabs through
 * UpdateParentTab, fill them with rows through AddTransaction, then call PostTransactions, which
 * checks every posting tab before saving any of them. The _IDs list and the parent's tabs are kept
 * in step: each ID in _IDs has a tab whose key swaps ^ for _.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

using System.Windows.Forms;
using WrapperLibrary2008;
using Commons;
using System.Collections.Generic;

namespace NortaLor
{
    internal sealed class MultiPostManager
    {
        #region member variables
        TabControlX _tabParent;
        /// <summary>
        /// IDs in the order their tabs were added; AddTransaction maps position i in this list to
        /// tab i+1 in the parent.
        /// </summary>
        List<string> _IDs = new List<string>();
        /// <summary>
        /// Copied onto each new posting in CreatePosting, so changing it later does not affect tabs
        /// already open.
        /// </summary>
        bool _forSales = true;
        bool _forInvoice = true;
        #endregion

        #region Constructor
        public MultiPostManager(TabControlX tabParent)
        {
            _tabParent = tabParent;
        }
        #endregion
        #region properties
        public bool ForSales
        {
            get { return _forSales; }
            set { _forSales = value; }
        }
        public bool ForInvoices
        {
            get { return _forInvoice; }
            set { _forInvoice = value; }
        }
        #endregion

        #region code that uses the above generic code

        /// <summary>
        /// With both flags set, the current tab is dropped and rebuilt empty. With neither flag
        /// set, an existing tab for currID is kept as is, because AddNewTab skips keys already
        /// present. Nothing happens when no parent tab control was given.
        /// </summary>
        internal void UpdateParentTab(string prevID, string currID, bool canRemovePrev, bool canRemoveCurr)
        {
            if (null == _tabParent)
                return;

            if(canRemovePrev)
                RemoveTab(prevID);            
            if(canRemoveCurr)
                RemoveTab(currID);                        
            AddNewTab(currID);            
        }

        private void AddNewTab(string currID)
        {
            // Tab keys use _ in place of ^, so the existence check must apply the same replacement
            // as AddTab.
            if(!_tabParent.KeyExists(currID.Replace("^","_")))
            {
                LedgerPosting_Single lps = CreatePosting(currID);
                _IDs.Add(currID);
                _tabParent.AddTab(currID.Replace("^", "_"), currID, lps);
            }
        }

        /// <summary>
        /// Any failure while splitting or converting is swallowed. For example, an ID with only two
        /// ^-separated parts throws at parts[2], so the posting comes back with account and
        /// currency set but no date or reference.
        /// </summary>
        private LedgerPosting_Single CreatePosting(string currID)
        {
            LedgerPosting_Single lps = new LedgerPosting_Single();
            try
            {
                string[] parts = currID.Split('^');

                lps.ForSales = _forSales;
                lps.ForInvoices = _forInvoice;
                lps.PastInvoicesVisible = false;
                lps.PastOrdersVisible = false;
                lps.SetAsReadonly();
                lps.AccountCode = parts[0];
                lps.TransactionCurrency = parts[1];
                lps.TransactionDate = Utilities.SharedRoutines.ToDateTime(parts[2]);
                lps.TransactionReference = parts[3];
            }
            catch
            {
                ;
            }
            return lps;
        }

        public void RemoveTab(string key)
        {
            try
            {
                // Only IDs this manager added are removed; unknown keys are ignored.
                int i = _IDs.IndexOf(key);
                if (-1 != i)
                {
                    _IDs.RemoveAt(i);
                    // the tab key uses _ in place of ^
                    bool b = _tabParent.RemoveTab(key.Replace("^","_"));
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Empties the rows but leaves every tab open; tabs holding other control types are
        /// skipped.
        /// </summary>
        internal void ClearTransactions()
        {
            foreach(TabX tx in _tabParent.Tabs)
            {
                if (tx.TabPageControl.GetType() == typeof(LedgerPosting_Single))
                {
                    LedgerPosting_Single lps = (LedgerPosting_Single)tx.TabPageControl;
                    if(null!=lps)
                        lps.ClearRows();
                }
            }
        }

        internal void AddTransaction(string key, params string[] columnValues)
        {
            try
            {
                int i = _IDs.IndexOf(key);
                if (-1 != i)
                {
                    TabX[] arTabs = _tabParent.Tabs;
                    // Assumes one unmanaged tab comes first, so _IDs[i] sits at tab i+1. Any
                    // exception, including an index out of range, is swallowed and the row is
                    // dropped.
                    if (arTabs[i + 1].TabPageControl.GetType() == typeof(LedgerPosting_Single))
                    {
                        LedgerPosting_Single lps = (LedgerPosting_Single)arTabs[i + 1].TabPageControl;
                        lps.AddTransaction(columnValues);
                    }
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        internal void ClearAll()
        {
            // Each RemoveTab call removes _IDs[0] from the list, so the loop shrinks the list to
            // empty.
            while (0 < _IDs.Count)
                RemoveTab(_IDs[0]);
        }

        /// <summary>
        /// Returns false both when validation fails and when no posting tab exists; returns true
        /// once at least one posting was saved.
        /// </summary>
        internal bool PostTransactions()
        {
            if (!OkToSave)
                return false;

            bool posted = false;
            foreach(TabX tx in _tabParent.Tabs)
            {
                if (tx.TabPageControl.GetType() == typeof(LedgerPosting_Single))
                {
                    LedgerPosting_Single lps = (LedgerPosting_Single)tx.TabPageControl;
                    lps.SaveRecord();
                    posted = true;
                }
            }
            return posted;
        }

        /// <summary>
        /// Stops at the first posting that fails its check and selects that tab so the user sees
        /// it; PostTransactions then saves nothing.
        /// </summary>
        private bool OkToSave
        {
            get 
            {
                foreach (TabX tx in _tabParent.Tabs)
                {
                    if (tx.TabPageControl.GetType() == typeof(LedgerPosting_Single))
                    {
                        LedgerPosting_Single lps = (LedgerPosting_Single)tx.TabPageControl;
                        if (!lps.OkToSave())
                        {
                            int ix = tx.Index;
                            _tabParent.SelectTab(ix);
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        #endregion
    }
}
