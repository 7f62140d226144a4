using System;
using System.Drawing.Printing;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// Class for label request event arguments
    /// </summary>
    public class LabelRequestArgs : EventArgs
    {
        /// <summary>
        /// Stays null until PrinterSetting is assigned; unlike the two names it has no empty-string
        /// default.
        /// </summary>
        PrinterSettings _prnSetting; // printer settings
        private STAGE_LABELS _labelType;

        // file name for saving labels locally
        private string _fileName = "";

        // name of printer to use
        private string _printerName = "";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="labelType">label type</param>
        public LabelRequestArgs(STAGE_LABELS labelType)
        {
            // The label type is fixed here and has no setter, so a request keeps one label type
            // for its whole life.
            _labelType = labelType;
        }

        /// <summary>
        /// gets the label type for this request
        /// </summary>
        public STAGE_LABELS LabelType
        {
            get
            {
                return _labelType;
            }
        } // LabelType 
        
        /// <summary>
        /// gets or sets the name of the file to save labels to
        /// </summary>
        public string LabelFileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                // Stored as given, so assigning null replaces the empty-string default.
                _fileName = value;
            }
        } // LabelFileName 

        /// <summary>
        /// gets or sets the printer name
        /// </summary>
        public string PrinterName
        {
            get
            {
                return _printerName;
            }
            set
            {
                _printerName = value;
            }
        } // PrinterName

        /// <summary>
        /// gets or sets the printer setting
        /// </summary>
        public PrinterSettings PrinterSetting
        {
            get
            {
                return _prnSetting;
            }
            set
            {
                _prnSetting = value;
            }
        } // PrinterSetting
    }
}
