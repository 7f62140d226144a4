/*
 * Wraps an ImportExport_Editor together with a read-only formatted text panel that describes the
 * selected transfer type. Most properties pass straight through to the inner editor: ForImport
 * sets the editor's routine mode, and TransferType refreshes the remark text, routine title and
 * routine type. The editor's FinishedRoutineSetup event is re-raised with this control as the
 * sender. Because the TransferType setter reads ForImport, RoutineName and ForScheduling, those
 * should be assigned before it.
 */
using Focus.FAP.CRM.Courses;
using System;
using System.Windows.Forms;
using Utilities;
using Commons;

namespace NortaLor
{
    public partial class ImportExport_Type : UserControl
    {
        public event EventHandler<EventClasses.Tupple> FinishedRoutineSetup;

        /// <summary>
        /// Used only to fetch the descriptive remarks for a transfer type.
        /// </summary>
        private CSV_Transfer csv = new CSV_Transfer();

        public ImportExport_Type()
        {
            InitializeComponent();
            // Forwards the inner editor's completion event so hosts only subscribe to this
            // control.
            this.importExport_Editor1.FinishedRoutineSetup += new EventHandler<EventClasses.Tupple>(importExport_Editor1_FinishedRoutineSetup);
        }

        void importExport_Editor1_FinishedRoutineSetup(object sender, EventClasses.Tupple e)
        {
            // The event arguments are passed on unchanged; only the sender is replaced.
            if (FinishedRoutineSetup != null)
                FinishedRoutineSetup(this, e);
        }

        private string getRemarks(CSVTransferType csvType)
        {
            // Placeholders: {0} is the mode word, {1} the enum name of the type, {2} the type's
            // remarks text.
            string format = @"<span style=""font-weight:bold;"">Mode</span>: <span style=""color:Maroon; font-weight:bold;"">{0}</span><br/><span style=""font-weight:bold;"">Type</span>: <span style=""color:Maroon; font-weight:bold;"">{1}</span><br/><br/><span style=""color:Navy;"">{2}</span>";

            string mode;

            if (!ForImport)
                mode = "EXPORT";
            else
                mode = "IMPORT";

            // Only CRLF pairs are turned into <br/> tags, so lone LF breaks do not show in the
            // formatted editor.
            return string.Format(format, mode, csvType.ToString() ,csv.getCSVRemarks(csvType).Replace("\r\n", "<br/>"));
        }

        #region Properties

        internal bool ForScheduling 
        {
            get
            {
                return this.importExport_Editor1.ForScheduling;
            }
            set
            {
                this.importExport_Editor1.ForScheduling = value;
            }
        }

        public CSVProcessModes FileProcessMode 
        {
            get
            {
                return this.importExport_Editor1.FileProcessMode;
            }
            set
            {
                this.importExport_Editor1.FileProcessMode = value;
            }
        }

        /// <summary>
        /// This is the type of transfer.
        /// </summary>
        public CSVTransferType TransferType
        {
            get { return _TransferType; }
            set
            {
                _TransferType = value;
                this.txtRemarks.Value = getRemarks(TransferType);
                // Example: with ForImport true and RoutineName "Students" the title becomes
                // "Import Students"; a null RoutineName gives just "Import ".
                this.importExport_Editor1.RoutineTitle = (this.ForImport ? "Import " : "Export ") + this.RoutineName;
                this.importExport_Editor1.RoutineType = this.TransferType;

                if (!this.ForImport)
                {
                    // A fresh data file name is assigned only for an unscheduled
                    // DynamicDataTableFilterExport export.
                    if (TransferType == CSVTransferType.DynamicDataTableFilterExport)
                    {
                        if (!ForScheduling)
                            importExport_Editor1.DataFileName_1 = SharedRoutines.getNextDTFfileName(false);
                    }
                }
            }
        }
        private CSVTransferType _TransferType;

        public void LoadSettings(string file)
        {
            this.importExport_Editor1.LoadSettings(file);

            // The remarks follow the type read back from the loaded settings; the TransferType
            // property itself is not set here.
            CSVTransferType csvType = this.importExport_Editor1.RoutineType;

            this.txtRemarks.Value = getRemarks(csvType);
        }

        /// <summary>
        /// Get/sets whether operation is for Import. TRUE for Import; FALSE for Export.<br/>
        /// Setting this to TRUE sets then routine mode to IMPORT automatically.<br/>
        /// Setting this to FALSE sets then routine mode to EXPORT automatically.
        /// </summary>
        public bool ForImport
        {
            get { return _ForImport; }
            set
            {
                _ForImport = value;
                // TRUE maps to IMPORT and FALSE to EXPORT on the inner editor.
                if (_ForImport)
                    this.importExport_Editor1.RoutineMode = CSVTransferMode.IMPORT;
                else
                    this.importExport_Editor1.RoutineMode = CSVTransferMode.EXPORT;
            }
        }
        private bool _ForImport;

        public bool RunRoutineNow
        {
            get
            {
                // Read-only here; the value is decided inside the inner editor.
                return this.importExport_Editor1.RunRoutineNow;
            }
            
        }

        /// <summary>
        /// Get/sets the transfer routine or type
        /// </summary>
        public string RoutineName { get; set; }

        #endregion
        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

    }

}
