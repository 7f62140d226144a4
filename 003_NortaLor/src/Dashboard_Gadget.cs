using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using EventClasses;
using Commons;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// One gadget of a dashboard: a standard gadget of a type, or a user-defined one made from a stored template, with the
    /// filter of its records. The dashboard saves it as ValueXML and rebuilds it from that XML. A list gadget lists the
    /// records of its table (their title and other field); a chart gadget counts the records of each title. Its definition
    /// (table, fields, filter, kind) is its template's, or the standard gadget's row of the controller's gadget types.
    /// </summary>
    public class Dashboard_Gadget : UserControl
    {
        private readonly IDashboard_Handler _controller;
        private Label lblTitle;
        private ListView lvRecords;
        private ContextMenuStrip mnuGadget;
        private string _caption = "";
        private string _templateID = "";
        private string _table = "";
        private string _idField = "";
        private string _titleField = "";
        private string _otherField = "";
        private bool _isChart;

        /// <summary>A standard gadget of this type.</summary>
        public Dashboard_Gadget(Dashboard_GadgetTypes gadgetType, IDashboard_Handler controller)
        {
            _controller = controller;
            InitializeComponent();
            GadgetType = gadgetType;
            RecordFilter = "";
            ScaleWidth = 1;
            Caption = gadgetType.ToString();
            DataRow standard = StandardDefinition(gadgetType);
            if (standard != null)
            {
                Define(standard);
                Caption = standard["Caption"].ToString();
            }
        }

        /// <summary>A user-defined gadget made from its template record (GadgetCaption, RecordFilter...).</summary>
        public Dashboard_Gadget(Dashboard_GadgetTypes gadgetType, DataRow template, IDashboard_Handler controller)
            : this(gadgetType, controller)
        {
            if (template == null) return;
            Define(template);
            if (template.Table.Columns.Contains("GadgetID")) _templateID = template["GadgetID"].ToString();
            if (template.Table.Columns.Contains("RecordFilter")) RecordFilter = template["RecordFilter"].ToString();
            if (template.Table.Columns.Contains("GadgetCaption")) Caption = template["GadgetCaption"].ToString();
        }

        /// <summary>A gadget rebuilt from the ValueXML it was saved as.</summary>
        public Dashboard_Gadget(string valueXml, IDashboard_Handler controller)
            : this(default(Dashboard_GadgetTypes), controller)
        {
            var doc = new XmlDocument();
            doc.LoadXml(valueXml);
            XmlElement e = doc.DocumentElement;
            GadgetType = (Dashboard_GadgetTypes)Enum.Parse(typeof(Dashboard_GadgetTypes), e.GetAttribute("type"));
            _templateID = e.GetAttribute("template");
            DataRow definition = _templateID != "" ? controller.getUserGadgetRecord(_templateID) : StandardDefinition(GadgetType);
            if (definition != null) Define(definition);
            RecordFilter = e.GetAttribute("filter");
            Caption = e.GetAttribute("title");
            int scale;
            ScaleWidth = int.TryParse(e.GetAttribute("scale"), out scale) && scale > 0 ? scale : 1;
        }

        /// <summary>Raised when a record of the gadget is clicked; Key is the record.</summary>
        internal event EventHandler<Tupple> LinkClicked;

        /// <summary>Raised when the gadget's action menu is clicked.</summary>
        internal event EventHandler ActionMenuClicked;

        internal Dashboard_GadgetTypes GadgetType { get; private set; }

        /// <summary>The filter of the records the gadget lists.</summary>
        internal string RecordFilter { get; private set; }

        /// <summary>The gadget's width in dashboard units.</summary>
        internal int ScaleWidth { get; private set; }

        /// <summary>The gadget's title, shown with the number of records it counts.</summary>
        private string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; lblTitle.Text = _caption; }
        }

        /// <summary>The gadget as the dashboard saves it.</summary>
        internal string ValueXML
        {
            get
            {
                return string.Format("<GADGET type=\"{0}\" filter=\"{1}\" title=\"{2}\" scale=\"{3}\" template=\"{4}\"/>",
                    GadgetType, SecurityElement.Escape(RecordFilter ?? ""), SecurityElement.Escape(Caption), ScaleWidth, SecurityElement.Escape(_templateID));
            }
        }

        /// <summary>The controller's row of a standard gadget type (null when it has none).</summary>
        private DataRow StandardDefinition(Dashboard_GadgetTypes gadgetType)
        {
            if (_controller == null) return null;
            DataSet types = _controller.getGadgetTypes();
            if (types == null || types.Tables.Count == 0 || !types.Tables[0].Columns.Contains("TableName")) return null;
            return types.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(r => r[0].ToString() == ((int)gadgetType).ToString());
        }

        /// <summary>Takes what the gadget lists from a definition: TableName, Field_ID, Field_Title, Field_Others, GadgetType (1 a chart).</summary>
        private void Define(DataRow definition)
        {
            Func<string, string> field = name => definition.Table.Columns.Contains(name) ? definition[name].ToString() : "";
            _table = field("TableName");
            _idField = field("Field_ID");
            _titleField = field("Field_Title");
            _otherField = field("Field_Others");
            _isChart = field("GadgetType") == "1";
            if (definition.Table.Columns.Contains("RecordFilter") && string.IsNullOrEmpty(RecordFilter)) RecordFilter = field("RecordFilter");
        }

        /// <summary>The SQL of the gadget's records: each record's id, title and other field, or each title's count for a chart.</summary>
        private string Query
        {
            get
            {
                if (_table == "" || _titleField == "") return null;
                string where = string.Format("[CompanyRecNo] = {0}", Database.DatabaseHandlers.CompanyCode);
                if (!string.IsNullOrWhiteSpace(RecordFilter)) where += " AND (" + RecordFilter + ")";
                if (_isChart)
                    return string.Format("SELECT [{0}] AS [ID], [{0}] AS [Title], COUNT(*) AS [Other] FROM [{1}] WHERE {2} GROUP BY [{0}] ORDER BY [{0}]", _titleField, _table, where);
                return string.Format("SELECT [{0}] AS [ID], [{1}] AS [Title], {2} AS [Other] FROM [{3}] WHERE {4} ORDER BY [{1}] LIMIT 100",
                    _idField == "" ? _titleField : _idField, _titleField, _otherField == "" ? "''" : "[" + _otherField + "]", _table, where);
            }
        }

        /// <summary>Reads the gadget's records again; the title gives how many it counts.</summary>
        internal void LoadData()
        {
            lvRecords.Items.Clear();
            string sql = Query;
            if (sql == null) return;
            try
            {
                DataSet ds = _controller.GetRecordset(sql);
                int total = 0;
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        var item = new ListViewItem(new[] { r["Title"].ToString(), r["Other"].ToString() }) { Tag = r["ID"].ToString() };
                        lvRecords.Items.Add(item);
                        total += _isChart ? SharedRoutines.ToInteger(r["Other"]) : 1;
                    }
                }
                lblTitle.Text = string.Format("{0} ({1})", Caption, total);
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>The records (title, other field or count) as the gadget lists them.</summary>
        internal string[][] Records
        {
            get { return lvRecords.Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).ToArray(); }
        }

        /// <summary>Stops a listing being read; the gadget reads its records on the screen's thread, so there is none to stop.</summary>
        internal void AbortThread()
        {
            lvRecords.Items.Clear();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lvRecords.Columns[1].Text = _isChart ? "Count" : "";
            LoadData();
        }

        private void lvRecords_DoubleClick(object sender, EventArgs e)
        {
            if (lvRecords.SelectedItems.Count > 0 && LinkClicked != null)
                LinkClicked(this, new Tupple(lvRecords.SelectedItems[0].Tag, lvRecords.SelectedItems[0].Text));
        }

        private void mnuActions_Click(object sender, EventArgs e)
        {
            if (ActionMenuClicked != null) ActionMenuClicked(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lvRecords = new ListView();
            this.mnuGadget = new ContextMenuStrip();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font(this.Font, FontStyle.Bold);
            this.lblTitle.Height = 22;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lvRecords
            // 
            this.lvRecords.Dock = DockStyle.Fill;
            this.lvRecords.FullRowSelect = true;
            this.lvRecords.HeaderStyle = ColumnHeaderStyle.None;
            this.lvRecords.Name = "lvRecords";
            this.lvRecords.View = View.Details;
            this.lvRecords.Columns.Add("", 170);
            this.lvRecords.Columns.Add("", 100);
            this.lvRecords.ContextMenuStrip = this.mnuGadget;
            this.lvRecords.DoubleClick += new EventHandler(this.lvRecords_DoubleClick);
            // 
            // mnuGadget
            // 
            this.mnuGadget.Items.Add("Actions...", null, new EventHandler(this.mnuActions_Click));
            // 
            // Dashboard_Gadget
            // 
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.lvRecords);
            this.Controls.Add(this.lblTitle);
            this.Name = "Dashboard_Gadget";
            this.ResumeLayout(false);
        }
    }
}
