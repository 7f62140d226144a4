/*
 * A user control for editing one CRM history action: who took it, when, its type, a multi-line
 * note and a list of attached file paths. On load it reads the record named by RecordID through
 * CRM_Handler and fills the fields, taking the parent object from the row only when ParentID was
 * not already set. Clicking OK checks the required inputs. It then updates the record if RecordID
 * names an existing history entry, or inserts a new one otherwise, and finally raises RecordSaved
 * and closes the window. Callers set RecordID and the parent properties before Load, which reads
 * them.
 */
using System;
using System.Windows.Forms;
using Utilities;
using EventClasses;
using System.Collections.Generic;

namespace NortaLor
{
    public partial class CRM_History : UserControl
    {
        private CRM_Handler _crm;
        /// <summary>
        /// Raised only after a successful save; the Tupple carries RecordID as both key and text,
        /// and SaveRecord never assigns RecordID, so after an insert it holds whatever the caller
        /// set.
        /// </summary>
        public event EventHandler<Tupple> RecordSaved;

        /// <summary>
        /// Validation runs first so an incomplete form never reaches the handler; the window closes
        /// only when the save call reports success.
        /// </summary>
        private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            if (IsOkToSave())
            {
                if (SaveRecord())
                {
                    RaiseRecordSaved();
                    okCloseUI1.CloseWindow();
                }
            }
        }

        /// <summary>
        /// File paths live as rows in lstFiles' first column; blank rows are dropped on read, and
        /// setting null just clears the list.
        /// </summary>
        private string[] AttachedFiles 
        { 
            get
            {
                List<string> files = new List<string>();

                for (int j = 0; j < lstFiles.RowCount; j++)
                {
                    string file_url = lstFiles.getRowValue(j, 0).ToString();

                    if (file_url.Trim() != "")
                        files.Add(file_url);
                }

                return files.ToArray();

            }
            set
            {
                lstFiles.ClearRows();

                if (value != null)
                {
                    foreach(string file_url in value)
                        lstFiles.AddRow(new string[] { file_url });
                }
            }
        }

        private bool SaveRecord()
        {
            // An empty RecordID, or one with no stored history row, falls through to an insert
            // with the same field values.
            if (!String.IsNullOrEmpty(RecordID))
            {
                if (_crm.HistoryExists(RecordID))
                {
                    return _crm.UpdateHistoryAction(RecordID,
                                                    txtDetails.Value,
                                                    cboBY.Value,
                                                    cboDate.DateValue,
                                                    ParentID,
                                                    ParentType,
                                                    ParentTitle,
                                                    cboType.Value,
                                                    AttachedFiles);
                }
            }

            return _crm.InsertHistoryAction(txtDetails.Value,
                                            cboBY.Value,
                                            cboDate.DateValue,
                                            ParentID,
                                            ParentType,
                                            ParentTitle,
                                            cboType.Value,
                                            AttachedFiles);
        }

        private void RaiseRecordSaved()
        {
            if (RecordSaved != null)
                RecordSaved(this, new Tupple(RecordID, RecordID));
        }

        /// <summary>
        /// Checks Action By, then date, then details; only the first failing rule is shown through
        /// ErrorLogger.Prompt before false is returned.
        /// </summary>
        private bool IsOkToSave()
        {
            try
            {
                if (cboBY.Value.Trim() == "")
                    throw new Exception("No specified 'Action By' value.");

                else if (cboDate.DateValue <= SharedRoutines.ZeroDate)
                    throw new Exception("No specified action date.");

                else if (txtDetails.Text.Trim() == "")
                    throw new Exception("No specified action details.");

                return true;
            }
            catch (Exception Ex)
            {
                ErrorLogger.Prompt(Ex.Message);
                return false;
            }
        }

        private void CRM_History_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the attachment column filling the control minus a 60-pixel margin; for
            // example, width 486 with lstFiles.Left 0 gives a column width of 426.
            lstFiles.SetColumnWidth(0, Width - lstFiles.Left - 60);
        }

        private string _parentId;
        public string ParentID
        {
            get
            {
                return _parentId;
            }
            set
            {
                _parentId = value;

                // A non-blank parent id is written into cboBY and locks it; a blank id leaves the
                // dropdown's value and enabled state as they were.
                if (!String.IsNullOrWhiteSpace(_parentId))
                {
                    cboBY.Value = _parentId;
                    cboBY.Enabled = false;
                }
            }
        }
        public CRM_ObjectTypes ParentType { get; set; }

        public string ParentTitle { get; set; }

        public string RecordID { get; set; }

        public CRM_History()
        {
            InitializeComponent();

           

            _crm = new CRM_Handler();

            // The dropdown's company is set from the current database company code before any
            // value is loaded into it.
            cboBY.CRM_CompanyUsed = Database.DatabaseHandlers.CompanyCode.ToString();

            this.SizeChanged += CRM_History_SizeChanged;
            okCloseUI1.OkButtonClicked += okCloseUI1_OkButtonClicked;

        }

        private void CRM_History_Load(object sender, EventArgs e)
        {
            LoadHistory();
        }

        private void LoadHistory()
        {

            System.Data.DataSet ds = _crm.getHistory(RecordID);

            // A null set, no tables or no rows leaves every field at its designer default, as for
            // a new record.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow dr = ds.Tables[0].Rows[0];

                        txtDetails.Value = dr["Action"].ToString();
                        cboType.Value = dr["Type"].ToString();
                        cboBY.Value = dr["ActionBy"].ToString();
                        cboDate.Value = dr["ActionDate"].ToString();

                        // A parent id given by the caller wins; only when none was set are type,
                        // id and title taken from the row, and assigning ParentID here also locks
                        // cboBY.
                        if (String.IsNullOrWhiteSpace(ParentID))
                        {
                            // ObjectType comes back as a number and is cast to CRM_ObjectTypes.
                            ParentType = (CRM_ObjectTypes)dr["ObjectType"].ToString().ToInteger();
                            ParentID = dr["ObjectID"].ToString();
                            ParentTitle = dr["ObjectTitle"].ToString();
                        }
 
                        AttachedFiles = _crm.getAttachedHistoryFiles(RecordID);
                    }
                }
            }
        }
    }
}
