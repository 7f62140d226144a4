using System;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The series blurb popup of the product details page: the blurb of the series title, kept with its code
    /// (StockLedger.getSeriesBlurb/UpdateSeriesBlurb); OK saves it and closes, Close closes.
    /// </summary>
    public class SeriesBlurb : UserControl
    {
        private readonly StockLedger ControlLedger = new StockLedger();
        private readonly HTMLEntryBox epBlurb = new HTMLEntryBox { Dock = DockStyle.Fill, Caption = "Series Blurb" };
        private readonly OkCloseUI okClose = new OkCloseUI { Dock = DockStyle.Bottom };
        private string _seriesCode = "";

        public SeriesBlurb()
        {
            this.Name = "SeriesBlurb";
            Controls.Add(epBlurb);
            Controls.Add(okClose);
            epBlurb.ValueChanged += delegate { if (AutoSaveEntries) SaveBlurb(); };
            okClose.OkButtonClicked += delegate { if (SaveBlurb()) okClose.CloseWindow(); };
        }

        /// <summary>Whether entries are saved as they are made.</summary>
        internal bool AutoSaveEntries { get; set; }

        /// <summary>The series title whose blurb is shown.</summary>
        internal string SeriesCode
        {
            get { return _seriesCode; }
            set
            {
                _seriesCode = value ?? "";
                epBlurb.ValueRTF = ControlLedger.getSeriesBlurb(_seriesCode);
            }
        }

        private bool SaveBlurb()
        {
            if (ControlLedger.UpdateSeriesBlurb(_seriesCode, epBlurb.ValueRTF))
                return true;
            ErrorLogger.Prompt("Failed to save the series blurb. See error log.");
            return false;
        }
    }
}
