using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Ledger routines the screens call.</summary>
    public partial class Ledger : Focus.FAP.Utilities.Interfaces.IAccountLedger
    {
        /// <summary>The sales (customers) ledger when forSalesLedger, else the purchase (suppliers) ledger.</summary>
        public Ledger(bool forSalesLedger)
        {
            ForSalesLedger = forSalesLedger;
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool ForSalesLedger { get; private set; }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public decimal getDealerBalance(string acctCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getAccountTerritories(string _acctCode)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public bool IgnorePostage(object accountCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool IsCreditLimited(string txtCode, object numericValue)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getDealerCountry(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string getDealerMemo(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getDealerTypeCode(string dealer)
        {
            throw new NotImplementedException("SOP_Returns");
        }

    }
}
