/*
 * Shows one sub-query as a fixed 64x64 tile and turns it into SQL text and XML. While
 * ForAddingOnly is true, the tile is a placeholder: clicking its caption opens a Criteria_SubQuery
 * picker, and the chosen query is passed out through SubQueryAdded. Otherwise the tile holds a
 * query in _fieldValue and _fieldValueAliased. It then supplies an "outer apply" clause and
 * select-list text that use _aliasName. ValueXML writes and reads the same state, so ForAddingOnly
 * must be false before loading, or the query text is ignored. A query that does not begin with
 * "Select" is treated as an aggregate, and editing it is handed to AggregateEditing listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Utilities;
using EventClasses;

namespace NortaLor
{
    public partial class DataManager_SubQuery : UserControl
    {
        #region Interfaces

        /// <summary>
        /// Raised only in placeholder mode, after a query is picked; the Tupple carries 0 and the
        /// picked query text.
        /// </summary>
        public event EventHandler<Tupple> SubQueryAdded;
        public event EventHandler SubQueryDeleting;
        public event EventHandler SelectionChanged;
        public event EventHandler AggregateRequested;
        public event EventHandler AggregateEditing;

        #endregion

        #region Members

        private List<String> _srcTables = null;

        private Boolean _addNewOnly = true;             /// if abled, then no support for adding aggregates
        private String _caption = "";

        /// <summary>
        /// _fieldValue keeps the query as given; _fieldValueAliased is the same query with " as
        /// Value" added after its third space-separated word when it starts with "Select".
        /// </summary>
        private String _fieldValue = "", _fieldValueAliased = "";
        /// <summary>
        /// Used as the table alias in the outer apply clause and as the prefix of FieldName and
        /// FieldName_SQL.
        /// </summary>
        private String _aliasName = "";

        #endregion

        #region Constructors

        public DataManager_SubQuery()
        {
            InitializeComponent();
            InitializeOthers();
        }

        public DataManager_SubQuery(String UnAliasedQuery)
        {
            InitializeComponent();
            InitializeOthers();
            // _aliasName is still empty here, so the tooltip title built by SetQueryString has no
            // alias in it.
            this.SetQueryString(UnAliasedQuery);
        }

        #endregion

        #region Private methods

        void InitializeOthers()
        {
            // Any resize is undone, which keeps the tile at 64x64.
            this.SizeChanged += new EventHandler(DataManager_SubQuery_SizeChanged);
            // The caption label fills the whole panel, so clicks land on the label; routing them
            // to panelEx2_Click makes the whole tile open the editor.
            lblCaption.Click += new EventHandler(panelEx2_Click);
        }

        private void chkInclude_CheckedChanged(object sender, EventArgs e)
        {
            this.RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            if (this.SelectionChanged != null)
                this.SelectionChanged(this, EventArgs.Empty);
        }

        private void panelEx2_Click(object sender, EventArgs e)
        {
            this.EditQuery();
        }

        private void EditQuery()
        {
            Boolean assigned = false;

            if (this._srcTables != null)
            {
                if (this._srcTables.Count > 0)
                {
                    // Only the first table is checked, and it passes only if it has no '.'; for
                    // example, "Orders" passes and "dbo.Orders" is rejected.
                    assigned = (this._srcTables[0].IndexOf('.') < 0);
                }
            }

            if (!assigned)
            {
                ErrorLogger.Prompt("No specified database table(s).");
                return;
            }

            // Placeholders and plain "Select" queries use the picker; a stored aggregate is edited
            // by whoever handles AggregateEditing.
            if (this._addNewOnly || (!this.IsAggregate))
            {
                Library.Criteria_SubQuery panel = new Library.Criteria_SubQuery();

                panel.SubQuerySelected += new EventHandler(d_SubQuerySelected);
                panel.Dock = DockStyle.Fill;

                panel.ParentTables = this._srcTables;
                // In placeholder mode this is usually empty, so the picker starts blank.
                panel.SelectedQuery = this.QueryString_Aliased;
                panel.FixLimitToTop = true;

                Library.Criteria_SubQuery.Show(panel, this.FindForm());
            }
            else
            {
                RaiseAggregateEditing();
            }
        }

        void RaiseAggregateEditing()
        {
            if (this.AggregateEditing != null)
            {
                this.AggregateEditing(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Placeholder tiles pass the pick on as a new sub-query; stored tiles replace their own
        /// query with it.
        /// </summary>
        void d_SubQuerySelected(object sender, EventArgs e)
        {
            Library.Criteria_SubQuery panel = (Library.Criteria_SubQuery)sender;

            if (this._addNewOnly)
            {
                this.RaiseSubQueryAdded(panel.SelectedQuery);
            }
            else
            {
                this.SetQueryString(panel.SelectedQuery);
            }
        }

        private void RaiseSubQueryAdded(String query)
        {
            if (this.SubQueryAdded != null)
                this.SubQueryAdded(this, new Tupple(0, query));
        }

        void DataManager_SubQuery_SizeChanged(object sender, System.EventArgs e)
        {
            this.Size = new Size(64, 64); 
        }

        private void DataManager_SubQuery_Load(object sender, EventArgs e)
        {
            this.Size = new Size(64, 64); 
        }

        #endregion

        #region Public properties

        public String FieldName_SQL
        {
            get
            {
                String retValue;

                if (this.IsAggregate)
                {
                    // For example, an aggregate "Count(*)" with caption "Total" gives "(Count(*))
                    // as [Total]"; otherwise alias "A" gives "A.Value as [Total]".
                    retValue = String.Format("({0}) as [{1}]", this.QueryString_Aliased, this._caption);
                }
                else
                {
                    retValue = String.Format("{0}.Value as [{1}]", this._aliasName, _caption);
                }

                return retValue;
            }
        }

        public String FieldName
        {
            get
            {
                String retValue;

                if (this.IsAggregate)
                {
                    // An aggregate is selected under its bare alias, while a "Select" query's
                    // column comes from the outer apply as alias.Value.
                    retValue = String.Format("{0}", this._aliasName);
                }
                else
                {
                    retValue = String.Format("{0}.Value", this._aliasName);
                }

                return retValue;
            }
        }

        public String AliasName
        {
            get { return _aliasName; }
            set { _aliasName = value; }
        }

        public Boolean IsAggregate
        {
            // Case-sensitive and only at position 0; an empty query counts as an aggregate.
            get { return (this.QueryString_Aliased.IndexOf("Select") != 0); }
        }

        public String SubQueryExpression
        {
            get
            {
                // Placeholders and aggregates add no join clause.
                if (this._addNewOnly) return "";

                if (this.IsAggregate) 
                {
                    return "";
                }
                else
                    return String.Format("outer apply ({0}) as {1}", this.QueryString_Aliased, this._aliasName);
            }
            set
            {
                if ((!String.IsNullOrEmpty(value)) && (!this._addNewOnly))
                {
                    String text = "";
                    // Reverses the getter's form: splitting on " outer apply " and " as Value "
                    // and joining the trimmed pieces turns "(Select TOP(1) Price as Value from
                    // Items) as A" into "(Select TOP(1) Price from Items) as A".
                    if (value.IndexOf("(Select") == 0)
                    {
                        String[] parts = value.Split(new String[] { " outer apply ", " as Value " }, StringSplitOptions.None);
                        for (int loop = 0; loop < parts.Length; loop++)
                        {
                            if (loop > 0) text += " ";
                            text += parts[loop].TrimEnd();
                        }

                        // for the aliasname
                        int iPos = text.LastIndexOf(" as ");
                        // The alias is stripped only when " as " falls within the last ten
                        // characters. Only the final character is kept, and only if no alias is
                        // set yet; here "A" is kept and the text becomes "(Select TOP(1) Price
                        // from Items)".
                        if (iPos > (text.Length - 10))
                        {
                            if (String.IsNullOrEmpty(this._aliasName))
                            {
                                this._aliasName = text.Substring(iPos);
                                this._aliasName = this._aliasName.Substring(this._aliasName.Length - 1);
                            }

                            text = text.Substring(0, iPos);
                        }

                        // this to remove outer brackets
                        if (text[0] == '(')
                            text = text.Substring(1, text.Length - 2);
                    }
                    else
                    {
                        text = value;
                    }
                    this.SetQueryString(text);
                }
            }
        }

        public String Caption
        {
            get { return _caption; }
            set 
            { 
                // Quotes, ampersands and '<' are stripped because the caption goes unencoded into the
                // caption='…' attribute of ValueXML. An empty caption falls back to the alias plus
                // "_Value", or just "_Value" when there is no alias.
                this._caption = String.IsNullOrEmpty(value) ?
                    this._aliasName + "_Value" : value.Replace("'", "").Replace("&", "").Replace("\"", "").Replace("<", "");
                // A caption that is only spaces after stripping also falls back to the alias name.
                if (this._caption.Trim() == "")
                {
                    this._caption = this._aliasName + "_Value";
                }

                this.lblCaption.Text = this._caption;
            }
        }

        public Boolean ForAddingOnly
        {
            get { return (this._addNewOnly); }
            set 
            { 
                this._addNewOnly = value;

                // White with dark blue text marks the placeholder; maroon with white text marks a
                // stored sub-query.
                if (this._addNewOnly)
                {
                    this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
                    this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
                    this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(8, 55, 114);
                }
                else
                {
                    this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Maroon;
                    this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Maroon;
                    this.lblCaption.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        public void SetQueryString(String UnAliasedQuery)
        {
            // Null or empty input is ignored, so the previous query stays.
            if (!String.IsNullOrEmpty(UnAliasedQuery))
            {
                String tooltipDesc = "";
                if (UnAliasedQuery.IndexOf("Select") == 0)
                {
                    // Splitting is on single spaces, so double spaces add empty words. A query
                    // with fewer than three words makes parts[2] throw IndexOutOfRangeException.
                    // For example, "Select TOP(1) Price from Items" becomes "Select TOP(1) Price
                    // as Value from Items".
                    String[] parts = UnAliasedQuery.Split(new Char[] { ' ' });
                    parts[2] = String.Format("{0} as Value", parts[2]);
                    this._fieldValueAliased = String.Join(" ", parts);

                    this._fieldValue = UnAliasedQuery;

                    tooltipDesc = String.Format("{0}.Value", this._aliasName);
                }
                else
                {
                    this._fieldValueAliased = UnAliasedQuery; 
                    this._fieldValue = UnAliasedQuery;
                }
                // The tooltip title is "alias.Value" for "Select" queries and empty for
                // aggregates; its body shows the aliased query.
                superTooltip1.SetSuperTooltip(this.lblCaption, new DevComponents.DotNetBar.SuperTooltipInfo(tooltipDesc, "",
                    this._fieldValueAliased, null, null, DevComponents.DotNetBar.eTooltipColor.Blue));
            }
        }

        public String QueryString_Aliased 
        {
            get { return _fieldValueAliased; }
        }

        public String QueryString_UnAliased
        {
            get { return _fieldValue; }
        }

        internal List<String> SourceTables
        {
            get { return _srcTables; }
            set { _srcTables = value; }
        }

        internal String ValueXML
        {
            get 
            {
                String xml = this.SubQueryExpression;

                // Aggregates store their query text. Other queries store the outer apply
                // expression, passed to Mid with 12 and length minus 12; 12 is the length of
                // "outer apply ". The caption is inserted without encoding, and selected is always
                // "True".
                return String.Format("<SUB_QUERY caption='{1}' selected='{2}'>{0}</SUB_QUERY>", 
                    SharedRoutines.HTMLEncode(this.IsAggregate ? this.QueryString_Aliased :
                    SharedRoutines.Mid(xml, 12, xml.Length - 12)),
                    this.Caption,
                    true
                    );
            }
            set 
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(value);

                XmlNode rootNode = xDoc.DocumentElement;

                // The alias is cleared first so the SubQueryExpression setter can take it from the
                // trailing " as X"; Caption is set afterwards so its fallback can use the alias
                // found.
                this._aliasName = "";
                this.SubQueryExpression = rootNode.ChildNodes[0].Value;
                this.Caption = (rootNode.Attributes["caption"] == null)
                    ? this._aliasName + "_Value" : rootNode.Attributes["caption"].Value.Trim();

                // With no alias in the text, the alias is derived from the caption.
                if (String.IsNullOrEmpty(this._aliasName))
                {
                    this._aliasName = SharedRoutines.StripText(this.Caption, "_", false, false);
                }
            }
        }

        #endregion

        private void editQueryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EditQuery();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Placeholders get no context menu, so Edit, Remove and the aggregate item appear only
            // on stored sub-queries.
            e.Cancel = this._addNewOnly;
        }

        private void aggregateQueriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.AggregateRequested != null)
                this.AggregateRequested(this, EventArgs.Empty);
        }

        private void removeQueryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tile only raises the event; the listener must do the removal.
            if (this.SubQueryDeleting != null)
                this.SubQueryDeleting(this, EventArgs.Empty);
        }
    }
}
