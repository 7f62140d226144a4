using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Consignment routines the screens call.</summary>
    public class Consignment
    {
        public Consignment()
        {
        }

        public Ledger ACCOUNT { get { throw new NotImplementedException("ConsignImport"); } }

        public DataSet CreateImportDataset(object selectedFiles, object cboLocation)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public object ImportConsignment(object data, object txtCode, object cboLocation, object booleanValue, object cboTaxCode)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public event EventHandler ProcessAlert;
        public event EventHandler ProcessEnd;
        public event EventHandler ProcessInProgress;
        public event EventHandler ProcessStart;
        public object SOP { get { throw new NotImplementedException("ConsignImport"); } }

        public StockLedger STOCK { get; } = new StockLedger();
    }
}
