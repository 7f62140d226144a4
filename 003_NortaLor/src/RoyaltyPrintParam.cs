/*
 * Bundles the printer settings, a batch number and a multi-title flag, all fixed by the
 * constructor and exposed only through read-only getters.
 */
namespace NortaLor
{
    internal sealed class RoyaltyPrintParam
    {
        private System.Drawing.Printing.PrinterSettings _prnSetting;
        private int _batchNo;
        private bool _multiTitle;
        
        /// <summary>
        /// Stores each argument as given, with no checks, so a null prnSetting comes back as null
        /// from PrinterSetting.
        /// </summary>
        public RoyaltyPrintParam(System.Drawing.Printing.PrinterSettings prnSetting, int batchNo, bool forMultiTitle)
        {
            this._prnSetting = prnSetting;
            this._batchNo = batchNo;
            this._multiTitle = forMultiTitle;
        }
        
        public System.Drawing.Printing.PrinterSettings PrinterSetting
        {
            get
            {
                return this._prnSetting;
            }
        }
        
        public int BatchNumber
        {
            get
            {
                return this._batchNo;
            }
        }
        
        /// <summary>
        /// Returns the value passed as forMultiTitle.
        /// </summary>
        public bool MultiTitleRoyalty
        {
            get
            {
                return this._multiTitle;
            }
        }
    }
}
