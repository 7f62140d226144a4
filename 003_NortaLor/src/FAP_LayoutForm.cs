/*
 * Builds a grid of entry controls from XML layout settings that a layout controller returns for
 * the current user. It then fills those entries from a data set row and copies their values into a
 * query's parameters. Assigning DataController triggers the build. LoadRecord and FillQueryHandler
 * act on whatever entries the panel holds when they are called, so they belong after the
 * controller is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Utilities;
using Database;
using Library;
using FocusFAPInterfaces;
using InputPrompt;

using System.Xml;
using System.Xml.Schema;

namespace NortaLor
{
    public partial class FAP_LayoutForm : UserControl
    {
        #region Members
        /// <summary>
        /// Source of the layout XML and per-field settings; while it is null, LoadSettings builds
        /// nothing.
        /// </summary>
        private IFAP_LayoutController _controller;
        #endregion

        #region Methods
        public FAP_LayoutForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        internal IFAP_LayoutController DataController
        {
            get { return _controller; }
            set { 
                // A non-null controller rebuilds the entries at once, while assigning null leaves
                // the current controls in place.
                _controller = value;
                if (_controller != null)
                {
                    LoadSettings();
                }
            }
        }
        #endregion

        #region Private Methods
        private void LoadSettings()
        {
            if (_controller == null)
            {
                return;
            }
            string layoutData;

            layoutData = _controller.getLayoutSettings(DatabaseHandlers.USERID);
            
            if (string.IsNullOrEmpty(layoutData))
            {
                return;
            }
            if (layoutData.Trim() == "")
            {
                return;
            }
            // load layout settings
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps the parser from fetching external resources named in the
            // layout XML.
            doc.XmlResolver = null;

            doc.LoadXml(layoutData);

            XmlElement root = doc.DocumentElement;
            // Any root element other than GRID throws rather than falling back to the placeholder.
            if (root.Name != "GRID")
            {
                throw new Exception("Invalid layout file.");
            }
            
            // All five attributes must be present, since a missing one makes the indexer return
            // null and reading Value throws.
            int cols = ((string)root.Attributes["cols"].Value).ToInteger();
            int rows = ((string)root.Attributes["rows"].Value).ToInteger();
            int senH = ((string)root.Attributes["entryheight"].Value).ToInteger();
            int senW = ((string)root.Attributes["entrywidth"].Value).ToInteger();
            int senM = ((string)root.Attributes["entrymargin"].Value).ToInteger();

            // Old controls, including the placeholder label, are cleared only when GRID has
            // children, so an empty GRID leaves the panel as it was.
            if (root.ChildNodes.Count > 0)
            {
                ClearEntries();
            }

            foreach (XmlNode node in root.ChildNodes)
            {
                int col = Convert.ToInt32(node.Attributes["col"].Value);
                int row = Convert.ToInt32(node.Attributes["row"].Value);
                string field = node.Attributes["field"].Value;
                FAP_LayoutFieldArgs args = _controller.getLayouts_Field(field);
                // With entryheight 20, entrymargin 5 and row 2, top is 50; with entrywidth 100 and
                // col 3, left is 315, so after the margin offset the entry sits at (320, 55).
                int top = (senH + senM) * row;
                int left = (senW + senM) * col;
                EntryPack entry;
                // A nonzero EntryType gives a combo box whose code list is chosen by DropdownType;
                // zero gives a standard entry.
                if (args.EntryType != 0)
                {
                    entry = new MiscCode_ComboBox() { CodeType = (Utilities.MiscCodeTypes)args.DropdownType };
                }
                else
                {
                    entry = new EntryPack();
                    entry.FieldType = EntryType.Standard;
                }
                entry.DataFieldName = field;
                entry.LabelText = args.FieldLabel;
                // The label takes two fifths of the entry width in integer division, so a width of
                // 102 gives 40.
                entry.EditorLeftMargin = (senW * 2) / 5;
                // For -1, only the field owner can edit, matched to the user id without regard to
                // case; other values leave ReadOnly unchanged.
                if (args.WhoCanUpdateEntry == -1)
                {
                    entry.ReadOnly = (DatabaseHandlers.USERID.ToLowerInvariant() != args.FieldOwner.ToLowerInvariant());
                }

                entry.AutoSize = false;
                entry.Width = senW;
                entry.Height = senH + senM;

                entry.Left = left + senM;
                entry.Top = top + senM;

                pnlForm.Controls.Add(entry);
            }
            
        }

        private void ClearEntries()
        {
            pnlForm.Controls.Clear();
        }

        /// <summary>
        /// Every EntryPack adds one varChar parameter named by its field, in panel order.
        /// </summary>
        internal void FillQueryHandler(QueryHandler qh)
        {
            foreach (Control control in pnlForm.Controls)
            {
                if (control is EntryPack)
                {
                    qh.AddParameter(((EntryPack)control).DataFieldName, ((EntryPack)control).Value, FieldType.varChar);
                }
            }
        }

        /// <summary>
        /// Only the first row of the first table is used, and the method returns silently when
        /// there is none.
        /// </summary>
        internal void LoadRecord(DataSet ds)
        {
            if (ds == null)
            {
                return;
            }
            if (ds.Tables.Count < 1)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            foreach (Control control in pnlForm.Controls)
            {
                // The combo box is tested first because it is also an EntryPack; a field name
                // missing from the row's columns throws.
                if (control is MiscCode_ComboBox)
                {
                    ((MiscCode_ComboBox)control).Value = row[((MiscCode_ComboBox)control).DataFieldName].ToString();
                }
                else if (control is EntryPack)
                {
                    ((EntryPack)control).Value = row[((EntryPack)control).DataFieldName].ToString();
                }
            }
        }
        #endregion
    }
}
