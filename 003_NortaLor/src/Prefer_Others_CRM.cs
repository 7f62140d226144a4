/*
 * A user control for editing the current company's CRM preferences: a sync interval, contact
 * classification settings, three grids mapping Outlook fields to CRM codes (phones, emails,
 * mailing addresses), an active project report and an enforce-account flag. On Load, LoadRecord
 * copies the values held by a CRM_Handler into the controls. FillUpdateHandler later reads them
 * back into one QueryHandler for the CRM_Prefers row. Each grid is stored as a small XML string,
 * built by getMapSettings and parsed back by setMapSettings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinGrid;
using Library;
using Database;
using Utilities;
using FocusFAPInterfaces;
using DevComponents.DotNetBar;
using Commons;

namespace NortaLor
{
    public partial class Prefer_Others_CRM : UserControl
    {
        /// <summary>
        /// Supplies the values LoadRecord shows, and the database used to check whether the
        /// preferences row exists.
        /// </summary>
        private CRM_Handler _crm;
        public Prefer_Others_CRM()
        {
            InitializeComponent();
            _crm = new CRM_Handler();
            // In each map, column 0 offers a fixed list of Outlook field names and column 1 offers
            // CRM codes from the misc code lists, so each row pairs one with the other.
            mapEmail.setDropdownValues(0, "Email1;Email2;Email3".ToDataSet());
            mapEmail.setDropdownValues(1, SharedRoutines.getMiscCodeList(MiscCodeTypes.EmailTypeCode));

            mapMailing.setDropdownValues(0, "Business;Home;Other".ToDataSet());
            mapMailing.setDropdownValues(1, SharedRoutines.getMiscCodeList(MiscCodeTypes.AddressType));

            mapPhone.setDropdownValues(0, ("Assistant;Business;BusinessFax;Business2;Callback;Car;Home;HomeFax;Home2;Other;OtherFax;Pager;Primary;Radio;TTYTDD;Mobile;ISDN;Telex").ToDataSet());
            mapPhone.setDropdownValues(1, SharedRoutines.getMiscCodeList(MiscCodeTypes.PhoneTypeCode));

            SharedDialogs.PopulateCombo(SharedRoutines.getCrystalReports(), this.cboActiveProjectReport);
        }

        public int SectionCount
        {
            get
            {
                return this.tabSects.Tabs.Count;
            }
        }
        /// <summary>
        /// One-based: 0 means no tab is selected, and values outside 1..SectionCount are ignored.
        /// With the single tab, setting 1 selects Tabs[0] and setting 2 does nothing.
        /// </summary>
        public int SectionIndex
        {
            get
            {
                if (this.tabSects.SelectedTab != null)
                    return this.tabSects.SelectedTab.Index + 1;
                else
                    return 0;
            }
            set
            {
                if ((value > 0) && (value <= this.SectionCount))
                    this.tabSects.Tabs[value - 1].Selected = true;
            }
        }
        internal void FillUpdateHandler(System.Collections.Generic.List<QueryHandler> qhs)
        {
            //CRM_Prefers:CompanyRecNo,
            //EnforceAccount
            //(primary key=CompanyRecNo)
            //[Synchronization]Sync_Interval,
            //[Synchronization]Sync_Classifications,
            //[Synchronization]Sync_PhoneMap,
            //[Synchronization]Sync_EmailMap,
            //[Synchronization]Sync_MailMap
            QueryHandler qh;
            // Chooses between insert and update. With no row for the company code, an AddNew query
            // carries CompanyRecNo as a parameter; otherwise an Update query filters on it. Both
            // get the same parameters after this.
            if (!this._crm.DATABASE.Exists("CRM_Prefers", "CompanyRecNo", DatabaseHandlers.CompanyCode, ""))
            {
                qh = new QueryHandler("CRM_Prefers", QueryType.AddNew);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            }
            else
            {
                qh = new QueryHandler("CRM_Prefers", QueryType.Update);
                qh.AddWhereClause(Relation.NA, Brackets.NA, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.NA, FieldType.Integer);
            }
            qh.AddParameter("Sync_Interval", this.txtInterval.IntegerValue, FieldType.Integer);
            qh.AddParameter("Sync_Classifications", this.crmClassify.UI_Settings, FieldType.String);
            qh.AddParameter("Sync_PhoneMap", this.getMapSettings(this.mapPhone), FieldType.String);
            qh.AddParameter("Sync_EmailMap", this.getMapSettings(this.mapEmail), FieldType.String);
            qh.AddParameter("Sync_MailMap", this.getMapSettings(this.mapMailing), FieldType.String);
            qh.AddParameter("ActiveProjectsReport", cboActiveProjectReport.Value, FieldType.String);

            qh.AddParameter("EnforceAccount", this.chkEnforceAccount.Value, FieldType.Boolean);
            // The query is only appended here; running it is left to the caller.
            qhs.Add(qh);
        }
        /// <summary>
        /// Example: one row Business → WORK gives &lt;MAP&gt;&lt;ITEM from="Business" to="WORK"
        /// /&gt;&lt;/MAP&gt;, and an empty grid gives &lt;MAP&gt;&lt;/MAP&gt;. Values are
        /// HTML-encoded so quotes cannot break the attributes.
        /// </summary>
        private string getMapSettings(TreeRecorder mapTree)
        {
            StringBuilder builder = new StringBuilder("<MAP>");
            for (int R = 0; R < mapTree.RowCount; R++)
                builder.Append(string.Format("<ITEM from=\"{0}\" to=\"{1}\" />",
                                             SharedRoutines.HTMLEncode(mapTree.getRowValue(R, 0).ToString()),
                                             SharedRoutines.HTMLEncode(mapTree.getRowValue(R, 1).ToString())));
            builder.Append("</MAP>");
            return builder.ToString();
        }
        private void setMapSettings(TreeRecorder mapTree, string xml)
        {
            try
            {
                // Clearing first means a null or empty string leaves the grid empty instead of
                // keeping old rows. A parse error or a missing attribute goes to HandleError, and
                // the grid keeps only the rows added before the failure.
                mapTree.ClearRows();
                if (string.IsNullOrEmpty(xml)) return;
                foreach (XmlNode node in xml.ToXmlDocument().DocumentElement.ChildNodes)
                    mapTree.AddRow(new string[] { node.Attributes["from"].Value, node.Attributes["to"].Value });
            }
            catch (Exception ex) { CommonRoutines.HandleError(ex, false); }
        }
        internal void LoadRecord()
        {
            this.cboActiveProjectReport.Value = _crm.ActiveProjectsReport;
            // The flag and interval are converted to strings because the entry controls take
            // string values.
            chkEnforceAccount.Value = this._crm.EnforceAccount.ToString();
            this.txtInterval.Value = _crm.Sync_Interval.ToString();
            this.crmClassify.UI_Settings = this._crm.Sync_Classifications;
            setMapSettings(mapEmail, _crm.Sync_EmailMap);
            setMapSettings(mapMailing, _crm.Sync_MailMap);
            setMapSettings(mapPhone, _crm.Sync_PhoneMap);
        }
        /// <summary>
        /// Filling the controls on Load means a later FillUpdateHandler writes back the stored
        /// values for any field the user left untouched.
        /// </summary>
        private void Prefer_Others_CRM_Load(object sender, EventArgs e)
        {
            LoadRecord();
        }
    }
}
