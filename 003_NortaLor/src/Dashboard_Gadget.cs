using System;
using System.Data;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using EventClasses;
using Commons;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// One gadget of a dashboard: a standard gadget of a type, or a user-defined one made from
    /// a stored template, with the filter of its records. The dashboard saves it as ValueXML and
    /// rebuilds it from that XML. Its listing (LoadData) comes with the CRM module's issue.
    /// </summary>
    public class Dashboard_Gadget : UserControl
    {
        private readonly IDashboard_Handler _controller;
        private Label lblTitle;

        /// <summary>A standard gadget of this type.</summary>
        public Dashboard_Gadget(Dashboard_GadgetTypes gadgetType, IDashboard_Handler controller)
        {
            _controller = controller;
            InitializeComponent();
            GadgetType = gadgetType;
            RecordFilter = "";
            ScaleWidth = 1;
            lblTitle.Text = gadgetType.ToString();
        }

        /// <summary>A user-defined gadget made from its template record (GadgetCaption, RecordFilter...).</summary>
        public Dashboard_Gadget(Dashboard_GadgetTypes gadgetType, DataRow template, IDashboard_Handler controller)
            : this(gadgetType, controller)
        {
            if (template == null) return;
            if (template.Table.Columns.Contains("RecordFilter")) RecordFilter = template["RecordFilter"].ToString();
            if (template.Table.Columns.Contains("GadgetCaption")) lblTitle.Text = template["GadgetCaption"].ToString();
        }

        /// <summary>A gadget rebuilt from the ValueXML it was saved as.</summary>
        public Dashboard_Gadget(string valueXml, IDashboard_Handler controller)
            : this(default(Dashboard_GadgetTypes), controller)
        {
            var doc = new XmlDocument();
            doc.LoadXml(valueXml);
            XmlElement e = doc.DocumentElement;
            GadgetType = (Dashboard_GadgetTypes)Enum.Parse(typeof(Dashboard_GadgetTypes), e.GetAttribute("type"));
            RecordFilter = e.GetAttribute("filter");
            lblTitle.Text = e.GetAttribute("title");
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

        /// <summary>The gadget as the dashboard saves it.</summary>
        internal string ValueXML
        {
            get
            {
                return string.Format("<GADGET type=\"{0}\" filter=\"{1}\" title=\"{2}\" scale=\"{3}\"/>",
                    GadgetType, SecurityElement.Escape(RecordFilter ?? ""), SecurityElement.Escape(lblTitle.Text), ScaleWidth);
            }
        }

        /// <summary>Reads the gadget's records again.</summary>
        internal void LoadData()
        {
            throw new NotImplementedException("Dashboard gadget listing");
        }

        /// <summary>Stops a listing being read; the gadget reads none in the background yet.</summary>
        internal void AbortThread()
        {
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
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
            // Dashboard_Gadget
            // 
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.lblTitle);
            this.Name = "Dashboard_Gadget";
            this.ResumeLayout(false);
        }
    }
}
