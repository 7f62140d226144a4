/*
 * Runs a three-page wizard that schedules a Crystal report to be emailed. It collects a report
 * instance name, parameter values, recipient addresses, a message body, an attachment format and a
 * zip flag, turns them into a REPORTING XML string, and passes that string to
 * schedulerSettings1.SaveNewJob when Finish is clicked. CrystalReportFile must be set before the
 * user reaches the second page, because it stores the report path and adds the row that every
 * later step reads as row 0 of mrReport. Expanding that row builds one editor per report
 * parameter, and expanding a parameter row builds its value grid. Recipients and body are kept
 * between sessions in a settings XML file that is read in the constructor and written after a job
 * saves successfully.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Utilities;
using Commons;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using EventClasses;
using ColumnHeader = EventClasses.ColumnHeader;

namespace NortaLor
{
    public partial class ReportViewer_Crystal_Scheduler : UserControl
    {
        /// <summary>
        /// Report path given through CrystalReportFile; while it is empty, getReportData throws,
        /// and mrReport_GetLineEditor uses it as the DocumentViewer source.
        /// </summary>
        private string _crystalFile="";
        /// <summary>
        /// The only group used in taskSchedule1; the same text is the designer's group key, so
        /// ClearGroup, AddGroupTasks and getSubItemTitles all address that one group.
        /// </summary>
        const string _GROUP = "Send Report to email address list:";
        /// <summary>
        /// Parameter list read from the report; it is replaced each time the instance row builds
        /// its editor.
        /// </summary>
        private XmlDocument _parameters;

        public ReportViewer_Crystal_Scheduler()
        {
            InitializeComponent();
            wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(wizard1_CancelButtonClick);
            wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(wizard1_FinishButtonClick);
            wizard1.WizardPageChanged += new DevComponents.DotNetBar.WizardPageChangeEventHandler(wizard1_WizardPageChanged);
            mrReport.GetLineEditor += new EventHandler<LineExpand_Event>(mrReport_GetLineEditor);

            // These settings replace designer values, and insertion is switched on here, so they
            // must run before LoadSettings adds addresses to _GROUP.
            taskSchedule1.DefaultGroupCode = _GROUP;
            taskSchedule1.TaskItemAdding += new EventHandler<TuppleCancel>(taskSchedule1_TaskItemAdding);
            taskSchedule1.Padding=(new Padding(0));
            taskSchedule1.AllowInsert = true;
            LoadSettings();
        }

        private void LoadSettings()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Expects a root holding EMAILS and BODY, as SaveSettings writes it. A missing
                // file or element throws inside the try and the empty catch keeps the designer
                // defaults, meaning no recipients and the default body text.
                doc.Load(SettingsFile);
                XmlElement root = doc.DocumentElement;
                string emails = root.SelectSingleNode("EMAILS").InnerText;
                string body = root.SelectSingleNode("BODY").InnerText;
                string[] emailAddresses = emails.Split(',');
                txtBody.Value = body;
                taskSchedule1.ClearGroup(_GROUP);
                for (int i = 0; i < emailAddresses.Length; i++)
                {
                    if (emailAddresses[i].Trim() != "")
                    {
                        taskSchedule1.AddGroupTasks(_GROUP, Guid.NewGuid().ToString(), emailAddresses[i].Trim(), false);

                    }
                }
                taskSchedule1.ExpandGroup(_GROUP);
            }
            catch { }
        }

        void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            // If the control is not hosted on a form, closing does nothing.
            if (FindForm() != null)
                FindForm().Close();
        }

        void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting e.Cancel keeps the wizard open. getReportData runs first, so a missing input
            // throws and its message is shown through ErrorLogger.Prompt. Settings are saved and
            // the form closed only after SaveNewJob reports success.
            try
            {
                string reportData = getReportData();

                if (schedulerSettings1.OkToSave)
                {
                    if (schedulerSettings1.SaveNewJob(reportData))
                    {
                        SaveSettings();
                        CloseForm();
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Builds the job XML by string concatenation. The checks run in order (instance name,
        /// recipients, body, report file, then each parameter), and the first failure throws an
        /// exception whose message the Finish handler displays. Row 0 column 0 of mrReport is the
        /// editable instance name that starts as the report's file name.
        /// </summary>
        private string getReportData()
        {
            string reportData = "<REPORTING>";
            string stockCode = mrReport.getRowValue(0, 0).ToString();
            if (stockCode.Trim() == "")
                throw new Exception("No specified instance name.");
            reportData += string.Format("<INSTANCE>{0}</INSTANCE>", SharedRoutines.HTMLEncode(stockCode));

            // The same recipient text is stored by SaveSettings and later split on commas by
            // LoadSettings.
            string eMails = taskSchedule1.getSubItemTitles(_GROUP);
            if (eMails.Trim() == "")
                throw new Exception("No specified email recipient.");
            reportData += string.Format("<EMAILS>{0}</EMAILS>", SharedRoutines.HTMLEncode(eMails));
            string body = txtBody.Value;
            if (body.Trim() == "")
                throw new Exception("No specified email message body.");
            reportData += string.Format("<BODY>{0}</BODY>", SharedRoutines.HTMLEncode(body));
            reportData += string.Format("<ATTACH>{0}</ATTACH>", cboAttach.Value);
            reportData += string.Format("<ZIP>{0}</ZIP>", chkZip.Value);
      
            string CrystalFile = _crystalFile;
             
            if (CrystalFile.Trim() == "")
                throw new Exception("No specified crystal report file.");
            reportData += string.Format("<REPORT_FILE>{0}</REPORT_FILE>", SharedRoutines.HTMLEncode(CrystalFile));
            // Gets the parameter list editor built by mrReport_GetLineEditor; when it is null, no
            // PARAMETER elements are written.
            MultipleRecorder reportParameters = (MultipleRecorder)mrReport.getRowEditor(0);
            if (reportParameters != null)
            {
                for (int i = 0; i < reportParameters.RowCount; i++)
                {
                    // Each parameter row must have a value grid with at least one row; otherwise
                    // the exception names the parameter's prompt text from column 0.
                    MultipleRecorder child = reportParameters.getRowEditor(i);
                    if (child != null)
                    {
                        if (child.RowCount > 0)
                        {
                            // Every grid row gives one element from columns 0, 1 and 2; for
                            // example, a row "Qty", "5", "10" becomes <PARAMETER name='Qty'
                            // fromvalue='5' tovalue='10' />.
                            for (int j = 0; j < child.RowCount; j++)
                                reportData += string.Format("<PARAMETER name='{0}' fromvalue='{1}' tovalue='{2}' />"
                                                                , SharedRoutines.HTMLEncode(child.getRowValue(j, 0).ToString())
                                                                , SharedRoutines.HTMLEncode(child.getRowValue(j, 1).ToString())
                                                                , SharedRoutines.HTMLEncode(child.getRowValue(j, 2).ToString()));
                        }
                        else
                            throw new Exception(string.Format("No specified values for parameter '{0}'", reportParameters.getRowValue(i, 0)));
                    }
                    else
                        throw new Exception(string.Format("No specified values for parameter '{0}'", reportParameters.getRowValue(i, 0)));
                }
            }

            reportData += "</REPORTING>";
            return reportData;
        }

        private void SaveSettings()
        {
            // Writes the same SETTINGS/EMAILS/BODY layout that LoadSettings reads back.
            string xml = string.Format(@"<?xml version=""1.0""?><SETTINGS><EMAILS>{0}</EMAILS><BODY>{1}</BODY></SETTINGS>"
                                        , taskSchedule1.getSubItemTitles(_GROUP)
                                        , SharedRoutines.HTMLEncode(txtBody.Value));
            CommonRoutines.WriteToFile(SettingsFile, xml, false);
        }

        private string SettingsFile
        {
            get
            {
                // Recomputed on each access from CommonRoutines.getDirectory, so load and save use
                // the same path only while that call returns the same directory.
                string directory = CommonRoutines.getDirectory("", false);
                 return directory + "\\ReportSchedulerSettings.xml";
            }
        }

        void taskSchedule1_TaskItemAdding(object sender, TuppleCancel e)
        {
            // An address rejected by EmailWeb.isValidEmail is not added, and a tip is shown over
            // the list.
            e.Cancel = !EmailWeb.isValidEmail(e.Text);
            if (e.Cancel)
                ErrorLogger.ShowTip("Invalid email address entry.", taskSchedule1);
        }

        void wizard1_WizardPageChanged(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            // On the parameters page the Enter key is not tied to Next or Finish, so Enter stays
            // with the multi-line body and the grid editors; every other page restores
            // FinishAndNext.
            if (e.NewPage == wizardPage2)
            {
                wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.None;
            }
            else
                wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;
            // Expanding happens only when moving forward from the welcome page, so the parameter
            // editors are shown without the user opening the row.
            if (e.OldPage == wizardPage1 && e.NewPage==wizardPage2)
                mrReport.ExpandAll();
            if (e.NewPage == wizardPage3)
            {
                // The job title defaults to the instance name each time page three is entered.
                schedulerSettings1.JobTitle = mrReport.getRowValue(0, 0).ToString();
            }
        }
        void mrReport_GetLineEditor(object sender, LineExpand_Event e)
        {
            try
            {
                // Each parameter node's XmlNode is stored as its row key, and mr_GetLineEditor
                // casts it back. Every child of the document element must carry a "prompt"
                // attribute. Any exception goes to HandleError and no editor is assigned.
                var rd = new DocumentViewer();
                rd.ReportSource = _crystalFile;
                _parameters = rd.getReportParameters();
                var vr = new MultipleRecorder();
                vr.ColumnHeaders = new ColumnHeader[]{
                    new ColumnHeader ("",EditControl.TextBox,400)
                };
                vr.ColumnsVisible = false;
                vr.EnableRowDelete = false;
                vr.EnableRowInsert = false;
                vr.UseLineEditor = true;
                if (_parameters != null)
                    foreach (XmlNode node in _parameters.DocumentElement.ChildNodes)
                        vr.AddRow(new string[] { node.Attributes["prompt"].Value }, node);


                // The parameter rows get their own editor handler, which produces the
                // per-parameter value grid.
                vr.GetLineEditor += new EventHandler<LineExpand_Event>(mr_GetLineEditor);

                e.Editor = vr;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        void mr_GetLineEditor(object sender, LineExpand_Event e)
        {
            // Picks the value editor from "valuetype". BooleanParameter gives a select list with
            // default false. CurrencyParameter and NumberParameter give money entry with default
            // 0. DateParameter and DateTimeParameter give a date selector with today's short date.
            // TimeParameter gives a combo with the current HH:mm:ss. Any other type keeps a masked
            // text box with "".
            XmlNode node = (XmlNode)e.RowKey;
             EditControl inputControl = EditControl.MaskedTextBox;
            object dvalue="";
            switch (node.Attributes["valuetype"].Value)
            {
                case "BooleanParameter":
                    inputControl = EditControl.Select_List;
                    dvalue = false;
                    break;
                case "CurrencyParameter":
                    inputControl = EditControl.Money_Entry;
                    dvalue = 0;
                    break;
                case "DateParameter":
                case "DateTimeParameter":
                    inputControl = EditControl.Date_Selector;
                    dvalue = DateTime.Today.ToShortDateString();
                    break;
                case "NumberParameter":
                    inputControl = EditControl.Money_Entry;
                    dvalue = 0;
                    break;
                case "TimeParameter":
                    inputControl = EditControl.Combo;
                    dvalue = DateTime.Now.ToString("HH:mm:ss");
                    break;
                default:
                    break;
            }
            // The dropdown items depend only on the parameter name; a null DataSet means no list
            // is offered.
            System.Data.DataSet ds = getValueDropdownItems(node.Attributes["name"].Value);
             MultipleRecorder mr = new MultipleRecorder();
             ColumnHeader[] columHeaders = new ColumnHeader[] 
                 {
                        new ColumnHeader("Name",EditControl.TextBox,100)
                    ,    new ColumnHeader("Value",inputControl, 120,"",FocusFAPInterfaces.FieldType.String,dvalue,Infragistics.Win.DropDownStyle.Default,ds)
                    ,    new ColumnHeader("To Value",inputControl, 120,"",FocusFAPInterfaces.FieldType.String,dvalue,Infragistics.Win.DropDownStyle.Default,ds)
                    };
            columHeaders[0].TextDefault = node.Attributes["name"].Value;
            // DiscreteValue hides "To Value" and seeds one row with name and default value.
            // RangeValue and DiscreteAndRangeValue seed name, from and to. Any other prompttype
            // leaves the grid without headers or rows.
            switch (node.Attributes["prompttype"].Value)
            {
                case "DiscreteValue":
                    columHeaders[2].Visible = false;
                    mr.ColumnHeaders = columHeaders;
                    mr.AddNewRow(new string[] { node.Attributes["name"].Value, dvalue.ToString() });
                    break;
                case "RangeValue":
                    mr.ColumnHeaders = columHeaders;
                    mr.AddNewRow(new string[] { node.Attributes["name"].Value, dvalue.ToString(), dvalue.ToString() });
                    break;
                case "DiscreteAndRangeValue":
                    mr.ColumnHeaders = columHeaders;
                    mr.AddNewRow(new string[] { node.Attributes["name"].Value, dvalue.ToString(), dvalue.ToString() });
                    break;
                default:
                    break;
            }
            mr.ColumnsVisible = true;
            // The "multiples" attribute decides whether the user may add or remove value rows;
            // UseLineEditor is off, so these rows do not open a further level.
            mr.EnableRowDelete = node.Attributes["multiples"].Value.ToBoolean();
            mr.EnableRowInsert = node.Attributes["multiples"].Value.ToBoolean();
            mr.UseLineEditor = false;
            mr.LineValidated += new EventHandler<RecLine_Event>(mr_LineValidated);
            e.Editor = mr;
        }

        void mr_LineValidated(object sender, RecLine_Event e)
        {
            // When the Value column is validated and To Value is blank, the value is copied
            // across; for example, entering 5 with an empty To Value stores 5 in both, so single
            // values produce equal fromvalue and tovalue.
            if (e.ColumnIndex == 1)
            {
                MultipleRecorder mr = (MultipleRecorder )sender;
                if (mr.getRowValue(e.RowIndex, 2).ToString().Trim() == "")
                    mr.setRowValue(e.RowIndex, 2, e.ColumnValue);
            }
        }

        private DataSet getValueDropdownItems(string paramFieldName)
        {
            DataSet ds=null ;
            // Matches substrings of the upper-cased name in a fixed order, and the first match
            // wins; for example, "ISBN_SERIES" takes the ISBN list because ISBN is tested before
            // SERIES. Only SUPPLIER_CODE builds Ledger with false, and a name matching nothing
            // returns null.
            if (paramFieldName.ToUpperInvariant().IndexOf("ISBN") >= 0)
            {
                ds = new StockLedger().getStockISBNsOnly();
            }
            else
                if (paramFieldName.ToUpperInvariant().IndexOf("SERIES") >= 0)
                {
                    ds = new StockLedger().getSeriesTitles();
                }
                else
                    if (paramFieldName.ToUpperInvariant().IndexOf("STOCK GROUP") >= 0
                        || paramFieldName.ToUpperInvariant().IndexOf("STOCK_GROUP")>=0
                        || paramFieldName.ToUpperInvariant().IndexOf("STOCKGROUP")>=0)
                    {
                        ds = new StockLedger().getStockGroups();
                    }
                    else
                        if (paramFieldName.ToUpperInvariant().IndexOf("BOOK TITLE") >= 0
                            || paramFieldName.ToUpperInvariant().IndexOf("BOOK_TITLE")>=0)
                        {
                            ds = new StockLedger().getStockTitlesOnly();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("SUBJECT") >= 0)
                        {
                            ds = new StockLedger().getSubjects();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("LOCATION") >= 0)
                        {
                            ds = new StockLedger().getLocationNames();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("IMPRINT") >= 0)
                        {
                            ds = new StockLedger().getImprints();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("PUBLISHER_CODE") >= 0)
                        {
                            ds = new Ledger(true).getPublisherCodesOnly();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("CONSIGNEE_CODE") >= 0)
                        {
                            ds = new Ledger(true).getConsigneeCodesOnly();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("CUSTOMER_CODE") >= 0)
                        {
                            ds = new Ledger(true).getAccountCodesOnly();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("SUPPLIER_CODE") >= 0)
                        {
                            ds = new Ledger(false).getAccountCodesOnly();
                        }
                        else if (paramFieldName.ToUpperInvariant().IndexOf("CONTRA_CODE") >= 0)
                        {
                            ds = new Ledger(true).getContraCodesOnly();
                        }
            return ds;
        }
       internal string CrystalReportFile
        {
            set
            {
                // The full path is kept for reporting and parameter lookup, while the grid row
                // shows the stripped file name. Each assignment adds another row, but only row 0
                // is read elsewhere.
                string crystalFile = value;
                string name = SharedRoutines.StripFileName(crystalFile);
                _crystalFile = crystalFile;
                name = SharedRoutines.StripText(name, ".",true,false);
                int i = mrReport.AddRow(new string[] { name });
            }
        }

    }
}
