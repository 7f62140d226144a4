/*
 * A user control for editing one XML rule: an action (replace a value, ignore an element, report
 * an occurrence), a subject element path, an IF element path with an equal or not-equal test
 * against a value, replacement text and a stock filter. The rule lives in private fields. Public
 * Rule_* setters write a field and redraw the controls with _ignoreEvent set, so loading a rule
 * raises nothing, while edits in the controls write back to the fields and raise ValueChanged.
 * SetupOnixMenus fills both element pickers from an XmlDocument. Stock records are fetched through
 * a DatabaseHandlers that is created on first use.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Infragistics.Win.FormattedLinkLabel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Utilities;
using Library;
using Database;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace NortaLor
{
    public partial class Onix_Rule : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Screen position of the last mouse move over the link label; the "stock" link uses it to
        /// place the criteria finder where the user clicked.
        /// </summary>
        private Point mouPosn = new Point();
        private string _action, _subject, _replaceWith, _searchTag, _searchValue, _stockFilter;
        private bool _notequal;
        private Onix_Action _ruleAction;
        /// <summary>
        /// Ref of the last link clicked; SetSelected uses it to decide which rule field receives a
        /// chosen value.
        /// </summary>
        private string selectedHREF = "";

        /// <summary>
        /// Backing delegate for the ValueChanged event, read by RaiseValueChanged.
        /// </summary>
        private EventHandler valueChanged;
        Database.DatabaseHandlers db;
        /// <summary>
        /// True while a Rule_* setter runs, so control events fired by DisplayRule don't report a
        /// user edit.
        /// </summary>
        private bool _ignoreEvent;
        #region "Constructors"
        public Onix_Rule()
        {
            InitializeComponent();

            // These handlers are attached after InitializeComponent because the controls must
            // exist first.
            this.txtCriteria.ValueChanged += new EventHandler(this.txtCrit_ValueChanged);
            this.txtCriteria.QueryDatabase += new EventHandler<Finder_Event>(this.txtCrit_QueryDatabase);

            this.txtText.KeyDown += new KeyEventHandler(this.TextBox_KeyDown);
            this.crumbIF.ValueChanged += new EventHandler(this.crumbIF_ValueChanged);
            this.crumbOPN.ValueChanged += new EventHandler(this.crumbOPN_ValueChanged);
            this.txtValue.TextChanged += new EventHandler(this.SearchValue_Changed);
            this.txtReplace.TextChanged += new EventHandler(this.txtReplace_TextChanged);
            this.cboOPN.ValueChanged += new EventHandler(this.cboOPN_ValueChanged);
        }
        #endregion
        #region "Events"
        /// <summary>
        /// The accessors swap the delegate with CompareExchange and retry if another thread changed
        /// it between the read and the swap, so concurrent subscriptions are not lost.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add
            {
                EventHandler ev;
                EventHandler lastValue;
                do
                {
                    ev = this.valueChanged;
                    lastValue = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.valueChanged, (EventHandler)Delegate.Combine(ev, value), ev);
                }
                while ((object)lastValue != (object)ev);
            }
            remove
            {
                EventHandler ev;
                EventHandler lastValue;
                do
                {
                    ev = valueChanged;
                    lastValue = System.Threading.Interlocked.CompareExchange<EventHandler>(ref valueChanged, (EventHandler)Delegate.Remove(ev, value), ev);
                }
                while ((object)lastValue != (object)ev);
            }
        }
        /// <summary>
        /// This is the only handler that checks _ignoreEvent before writing its field, so a
        /// programmatic text change leaves _searchValue as the setter left it.
        /// </summary>
        private void SearchValue_Changed(object sender, EventArgs e)
        {
            if (!_ignoreEvent)
            {
                _searchValue = txtValue.Text;
                RaiseValueChanged();
            }
        }

        private void cboOPN_ValueChanged(object sender, EventArgs e)
        {
            // The combo items carry "0", "1" and "2" as data values; ToInteger turns the selection
            // into an integer, which is cast to Onix_Action, matching the (int) value the
            // Rule_Action setter writes back.
            _ruleAction = (Onix_Action)SharedRoutines.ToInteger(cboOPN.Value);
            // The replacement box is relevant only to the replace action, so it is hidden for the
            // other two.
            this.pnlReplace.Visible = (_ruleAction == Onix_Action.ReplaceNodeValue);
            RaiseValueChanged();
        }

        private void txtReplace_TextChanged(object sender, EventArgs e)
        {
            _replaceWith = txtReplace.Text;
            RaiseValueChanged();
        }

        private void crumbOPN_ValueChanged(object sender, EventArgs e)
        {
            _subject = this.crumbOPN.SelectedValue;
            RaiseValueChanged();
        }

        private void crumbIF_ValueChanged(object sender, EventArgs e)
        {
            _searchTag = this.crumbIF.SelectedValue;
            RaiseValueChanged();
        }

        private void txtCrit_ValueChanged(object sender, EventArgs e)
        {
            _stockFilter = this.txtCriteria.Text;
            // An empty filter means every stock record applies, so the label reads "ON STOCK:
            // [ALL]"; any text gives "[SELECTION]".
            lblCriteria.Text = string.Format("ON STOCK: [{0}]", (string.IsNullOrEmpty(_stockFilter) ? "ALL" : "SELECTION"));
            RaiseValueChanged();
        }

        /// <summary>
        /// Created lazily on the first query and reused for every later one.
        /// </summary>
        Database.DatabaseHandlers DATABASE
        {
            get
            {
                if (db == null) db = new DatabaseHandlers();
                return db;
            }
        }
        /// <summary>
        /// The finder supplies the query string and expects e.Records to be filled in before the
        /// event returns.
        /// </summary>
        private void txtCrit_QueryDatabase(object sender, Finder_Event e)
        {
            e.Records = DATABASE.GetRecordset(e.QueryString);
        }
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the free-text box acts like clicking btnText, which applies the text and
            // clears the box.
            if (e.KeyCode == Keys.Enter) btnText.PerformClick();
        }
        #endregion


        #region "Properties"
        /// <summary>
        /// A null or blank action is normalized to "Replace value-of" on both get and set, so the
        /// getter never returns empty.
        /// </summary>
        private string RuleAction
        {
            get { if (_action == null || _action.Trim() == "") _action = "Replace value-of"; return _action; }
            set { _action = value; if (_action == null || _action.Trim() == "") _action = "Replace value-of"; }
        }
        /// <summary>
        /// Unlike the other Rule_* setters, this one does not call DisplayRule; it only writes the
        /// action to the combo, and _ignoreEvent keeps the combo's change handler from raising
        /// ValueChanged.
        /// </summary>
        public Onix_Action Rule_Action
        {
            get
            {
                return _ruleAction;
            }
            set
            {
                _ignoreEvent = true;
                try { _ruleAction = value;
                    switch (_ruleAction)
                    {
                        case Onix_Action.ReplaceNodeValue:
                            RuleAction = "Replace value-of";
                            break;
                        case Onix_Action.IgnoreNode:
                            RuleAction = "Ignore tag";
                            break;
                        case Onix_Action.ReportNode:
                            RuleAction = "Report occurrence-of";
                            break;
                    }
                    this.cboOPN.Value = (int)_ruleAction;
                }
                catch {}
                _ignoreEvent = false;
            }
        }
        /// <summary>
        /// Each setter follows the same pattern: store the field, redraw every control through
        /// DisplayRule, swallow any exception, then clear _ignoreEvent so later user edits are
        /// reported again.
        /// </summary>
        public string Rule_Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _ignoreEvent = true;
                try { _subject = value; DisplayRule(); }
                catch {}
                _ignoreEvent = false;
            }
        }
        public string Rule_SearchTag
        {
            get
            {
                return _searchTag;
            }
            set
            {
                _ignoreEvent = true;
                try { _searchTag = value; DisplayRule(); }
                catch {}
                _ignoreEvent = false;
            }
        }
        public string Rule_SearchValue
        {
            get
            {
                return _searchValue;
            }
            set
            {
                _ignoreEvent = true;
                try { _searchValue = value; DisplayRule(); }
                catch {}
                _ignoreEvent = false;
            }
        }
        public string Rule_ReplaceWith
        {
            get
            {
                return _replaceWith;
            }
            set
            {
                _ignoreEvent = true;
                try { _replaceWith = value; DisplayRule(); }
                catch {}
                _ignoreEvent = false;
            }
        }
        public string Rule_StockCriteria
        {
            get
            {
                return _stockFilter;
            }
            set
            {
                _ignoreEvent = true;
                try { _stockFilter = value; DisplayRule(); }
                catch {}
                _ignoreEvent = false;
            }
        }
        /// <summary>
        /// Stored inverted as _notequal, so a new control, whose field defaults to false, starts as
        /// "Equal To".
        /// </summary>
        public bool Rule_EqualTo
        {
            get
            {
                return !_notequal;
            }
            set
            {
                _ignoreEvent = true;
                try { _notequal = !value; DisplayRule(); }
                catch {}
                _ignoreEvent = false;
            }
        }
        #endregion


        /// <summary>
        /// The first child of the document element is the root of both pickers, and both share one
        /// CrumbItem array; a null document leaves the pickers unchanged.
        /// </summary>
        public void SetupOnixMenus(XmlDocument xDoc)
        {
            if (xDoc != null)
            {
                XmlNode headerNode = xDoc.DocumentElement.FirstChild;
                this.crumbIF.ParentItemCode = headerNode.Name;
                this.crumbIF.ParentItemTitle = headerNode.Name;
                this.crumbOPN.ParentItemCode = headerNode.Name;
                this.crumbOPN.ParentItemTitle = headerNode.Name;
                CrumbItem[] nodes = buildOnixMenus(headerNode);
                this.crumbIF.SubItems = nodes;
                this.crumbOPN.SubItems = nodes;
            }

        }
        /// <summary>
        /// Recursively turns the element children of a node into crumb items, skipping text,
        /// comment and other non-element nodes; the value is the element name, and a "short"
        /// attribute is appended to the title, e.g. Title with short="x1" gives value "Title" and
        /// title "Title (x1)".
        /// </summary>
        private CrumbItem[] buildOnixMenus(XmlNode xmlElement)
        {
            List<CrumbItem> items = new List<CrumbItem>();
            for (int i = 0; i < xmlElement.ChildNodes.Count; i++)
            {
                if (xmlElement.ChildNodes[i].GetType() == typeof(XmlElement))
                {
                    XmlElement cElement = (XmlElement)xmlElement.ChildNodes[i];
                    string title = cElement.Name; string val = cElement.Name;
                    if (cElement.Attributes["short"] != null)
                    {
                        title = title + string.Format(" ({0})", cElement.Attributes["short"].Value);
                    }
                    CrumbItem item = new CrumbItem(val, title);
                    items.Add(item);
                    item.SubItems = buildOnixMenus(cElement);
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// The button name encodes a path with underscores, so "Product_Title" becomes
        /// "Product/Title".
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            SetSelected( ((ButtonItem)((ButtonItem)sender)).Name.Replace('_','/'));
        }

        /// <summary>
        /// Pushes every field into its control; the Rule_* setters call it with _ignoreEvent set,
        /// so the change events it causes are not reported.
        /// </summary>
        private void DisplayRule()
        {
            this.cboOPN.Value = (int)Rule_Action;
            this.crumbOPN.SelectedValue = _subject;
            this.pnlReplace.Visible = _ruleAction == Onix_Action.ReplaceNodeValue;
            this.txtReplace.Text = _replaceWith;
            this.crumbIF.SelectedValue = _searchTag;
            this.lnkCOND.Text = _notequal ? "Not Equal To" : "Equal To";
            this.txtValue.Text = _searchValue;
            this.txtCriteria.Text = _stockFilter;
        }
        private void ultraFormattedLinkLabel1_MouseMove(object sender, MouseEventArgs e)
        {
            // Stored in screen coordinates and converted back with PointToClient when the finder
            // is positioned.
            mouPosn = this.PointToScreen(e.Location);
        }
        private void ultraFormattedLinkLabel1_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The link refs act as commands here, so the default navigation and visited-link
            // tracking are turned off.
            e.AddToVisitedLinks = false;
            e.OpenLink = false;
            HandleLinkClick(e.LinkRef);
        }
        private void HandleLinkClick(string linkRef)
        {
            selectedHREF = linkRef;
            switch (selectedHREF.ToLowerInvariant())
            {
                case "action":
                    //Dont do anything
                    break;
                case "condition":
                    // The Rule_EqualTo setter suppresses events, so the toggle is reported
                    // explicitly on the next line.
                    Rule_EqualTo = !Rule_EqualTo;
                    RaiseValueChanged();
                    break;
                case "stock":
                    // Moves the finder under the click point, loads it with the current filter and
                    // opens its drop-down for selection.
                    this.txtCriteria.SendToBack();
                    this.txtCriteria.Location = this.PointToClient(mouPosn);
                    this.txtCriteria.Text = Rule_StockCriteria;
                    this.txtCriteria.OpenDropDown("", null);
                    break;
                default:
                    // Hides the free-text option when the clicked link is "subject" or
                    // "searchtag"; any other unmatched ref shows it.
                    this.buttonItem2.Visible = !(selectedHREF.ToLowerInvariant() == "subject" || selectedHREF.ToLowerInvariant() == "searchtag");
                    break;
            }
        }
        private void btnREPL_Click(object sender, EventArgs e)
        {
            Rule_Action = Onix_Action.ReplaceNodeValue ;
            RaiseValueChanged();
        }
        private void RaiseValueChanged()
        {
            // Nothing is raised when there are no subscribers or while a setter is loading values.
            if (valueChanged != null)
            {
                if (!_ignoreEvent) valueChanged(this, EventArgs.Empty);
            }
        }
        private void btnIGNO_Click(object sender, EventArgs e)
        {
            // As with the other action buttons, the setter suppresses events, so the change is
            // raised explicitly afterwards.
            Rule_Action = Onix_Action.IgnoreNode;
            RaiseValueChanged();
        }
        private void btnText_Click(object sender, EventArgs e)
        {
            // Applies the typed text to the field picked by the last link, then clears the box for
            // the next entry.
            SetSelected(txtText.Text);
            txtText.Text = "";
        }
        private void SetSelected(string value)
        {
            // Routes the value by the last clicked link ref; an unmatched ref changes no field but
            // ValueChanged is still raised.
            switch (selectedHREF.ToLowerInvariant())
            {
                case "replace":
                    Rule_ReplaceWith = value;
                    break;
                case "searchtag":
                    Rule_SearchTag = value;
                    break;
                case "searchvalue":
                    Rule_SearchValue = value;
                    break;
                case "subject":
                    // Choosing a subject also sets the search tag to the same path.
                    Rule_Subject = value; Rule_SearchTag = value;
                    break;
            }
            RaiseValueChanged();
        }
        private void btnREPO_Click(object sender, EventArgs e)
        {
            Rule_Action = Onix_Action.ReportNode;
            RaiseValueChanged();
        }

        private void lnkOPN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleLinkClick("action");
        }

        private void lnkCOND_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleLinkClick("condition");
        }

        private void crumbOPN_Load(object sender, EventArgs e)
        {

        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Switching tabs re-reads txtValue so _searchValue matches the visible text.
            SearchValue_Changed(sender, EventArgs.Empty);
        }
    }
}
