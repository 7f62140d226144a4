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

        /// <summary>Posts the import; gives the credit note and (when one was made) invoice numbers, or null.</summary>
        public System.Collections.Generic.List<string> ImportConsignment(object data, object txtCode, object cboLocation, object booleanValue, object cboTaxCode)
        {
            throw new NotImplementedException("ConsignImport");
        }

        public event EventHandler<Tupple> ProcessAlert;
        public event EventHandler ProcessEnd;
        public event EventHandler<ProgressEvent> ProcessInProgress;
        public event EventHandler<Tupple> ProcessStart;
        public SalesOrderProcess SOP { get { throw new NotImplementedException("ConsignImport"); } }

        public StockLedger STOCK { get; } = new StockLedger();
    }
}
