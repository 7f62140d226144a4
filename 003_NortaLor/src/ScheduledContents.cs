/*
 * Shows a scheduled job's XML content as an editable tree and saves the edited tree back as XML
 * when OK is pressed. On load the job's XML is fetched by its ID and parsed. Each element becomes
 * a label node keyed by a new GUID, and each text value, empty-element value and attribute becomes
 * a node whose key starts with DAT_ or ATT_, with an editor type picked from the element name or
 * the value's form. On save, getXMLValue and getXMLAttributes walk the tree and use those key
 * prefixes to tell the node kinds apart, so load and save must build and read keys the same way.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Library;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using Commons;
using InputPrompt;
using System.Xml;
using EventClasses;

namespace NortaLor
{
    public partial class ScheduledContents : UserControl
    {
        /// <summary>
        /// Source of the job XML that LoadJobContents reads.
        /// </summary>
        Scheduler sched = new Scheduler();
        public ScheduledContents()
        {
            InitializeComponent();
            // The settings control's job-updated event is passed on through this control's own
            // ExistingJobUpdated event.
            schedulerSettings1.ExistingJobUpdated += new System.EventHandler(this.schedulerSettings1_ExistingJobUpdated);
            // A clicked node link opens a text editor for that node's value.
            tvJob.NodeLinkClicked += new EventHandler<EventClasses.Tupple>(TvJob_NodeLinkClicked);
        }

        public ScheduledContents(object jobID): this()
        {
            // Stored before Load runs, so the Load handler uses this ID both to fetch the job's
            // XML and to set the settings control's job.
            _jobID = jobID;
        }

        public event EventHandler ExistingJobUpdated;

        /// <summary>
        /// Opens a modal editor seeded with the clicked node's text; the node keeps its old text
        /// unless the editor's OK handler writes the edited text back under the same key.
        /// </summary>
        private void TvJob_NodeLinkClicked(object sender, EventClasses.Tupple e)
        {
            MultiLineTextEditor ctrl = new MultiLineTextEditor();
            ctrl.EditorText = e.Text;

            ctrl.OkButtonClicked += (s, ev) =>
            {
                tvJob.setNodeText(e.Key, ctrl.EditorText);
            };
            SharedDialogs.displayPopupModal("Text Editor",ctrl, null, new System.Drawing.Size(800, 300), false, true, false, false);
        }
        /// <summary>
        /// Passes the event on with this control as the sender, so listeners never see the inner
        /// settings control.
        /// </summary>
        private void schedulerSettings1_ExistingJobUpdated(object sender, System.EventArgs e)
        {
            if (ExistingJobUpdated != null)
                ExistingJobUpdated(this, EventArgs.Empty);
        }

        object _jobID = null;
        internal object ScheduledJobID
        {
            // Only read in the Load handler, so a value set after the control has loaded does not
            // reload the tree.
            get { return _jobID; }   // get method
            set { _jobID = value; }  // set method
        }

        private void ScheduledContents_Load(object sender, EventArgs e)
        {
            LoadJobContents();
            // The settings control gets the job ID only when one was given; the tree is loaded
            // first either way.
            if (_jobID != null)
                schedulerSettings1.ScheduledJobID = _jobID;
        }

        private void LoadJobContents()
        {
            string parKey;
            try
            {
                // Any failure while fetching or parsing lands in the catch below.
                string jobContents = sched.getJobContent(_jobID);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(jobContents);

                // GUID keys contain no underscore, so getXMLValue never mistakes an element node
                // for a DAT or ATT node.
                parKey = Guid.NewGuid().ToString();
                tvJob.AddTreeNode("", new TreeExNode(parKey, xmlDoc.DocumentElement.Name, EntryType.Label));
                LoadJobNodes(parKey, xmlDoc.DocumentElement);
                
                tvJob.ExpandAllNodeByKey(parKey);

            }
            catch (Exception ex)
            {
                // With OK disabled, a partly built or empty tree can't be saved over the job.
                CommonRoutines.HandleError(ex, false);
                btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Recursively adds the children of one XML element under the tree node keyed parKey.
        /// Comments and other non-element, non-text children are skipped.
        /// </summary>
        private void LoadJobNodes(string parKey, XmlNode xNode)
        {
            string k;
            if (xNode.ChildNodes.Count > 0)
            {
                foreach (XmlNode cn in xNode.ChildNodes)
                {

                    if (cn.NodeType == XmlNodeType.Text ||
                       cn.NodeType == XmlNodeType.CDATA
                       )
                    {
                        // getTreeExNode appends "_value", so text under the node with key G gets
                        // the key DAT_G_value.
                        k = String.Format("DAT_{0}", parKey);
                        tvJob.AddTreeNode(parKey, getTreeExNode(k, cn));
                        continue;
                    }

                    if (cn.NodeType != XmlNodeType.Element)
                        continue;

                    Guid ig = new Guid();
                    ig = Guid.NewGuid();

                    k = ig.ToString();
                    tvJob.AddTreeNode(parKey, new TreeExNode(k, cn.Name, EntryType.Label));

                    // Recursing with the new key makes the child's text and attributes hang under
                    // its own label node.
                    LoadJobNodes(k, cn);

                }
            }
            else
            {
                try
                {
                    XmlNode x;

                    // An element with no children still gets a value node; its Value is null, so
                    // getTreeExNode uses its InnerText, which is empty. On save, <x/> therefore
                    // comes back as <x></x>.
                    x = xNode;
                    k = String.Format("DAT_{0}", parKey);
                    tvJob.AddTreeNode(parKey, getTreeExNode(k, x));
                }
                catch
                {
                }
            }

            // An attribute becomes a label node ATT_parKey_name with a single value child, whose
            // key is ATT_parKey_name_value_value after getTreeExNode adds its own suffix.
            // getXMLAttributes reads that first child.
            foreach (XmlAttribute xa in xNode.Attributes)
            {
                string na = String.Format("ATT_{0}_{1}", parKey, xa.Name);
                tvJob.AddTreeNode(parKey, new TreeExNode(na, xa.Name, EntryType.Label));
                tvJob.AddTreeNode(na, getTreeExNode(na + "_value", xa));
            }
        }

        /// <summary>
        /// Picks the editor type, and for combos the list of choices, for one value node. For a
        /// text node the parent element's name decides, because a text node's own name is #text. A
        /// CDATA node is named #cdata-section, so it always falls to the default branch.
        /// </summary>
        private TreeExNode getTreeExNode(string key, XmlNode xn)
        {
            EntryType et = new EntryType();
            DataSet ds = null;

            switch ((xn.Name == "#text" ? xn.ParentNode.Name : xn.Name).ToLowerInvariant())
            {
                case "spool":
                    ds = SharedRoutines.getSpoolTypes(true);
                    et = EntryType.Combo;
                    break;
                case "releasetype":
                    ds = SharedRoutines.getSOPReleaseTypes();
                    et = EntryType.Combo;
                    break;
                case "ordertype":
                    ds = SharedRoutines.getSOPPaperTypes();
                    et = EntryType.Combo;
                    break;
                case "doctype":
                    ds = SharedRoutines.getOriginalOrderTypes();
                    et = EntryType.Combo;
                   break;
                case "groupstyle":
                    ds = SharedRoutines.getInvoicingGroups();
                    et = EntryType.Combo;
                    break;
                case "group":
                    ds = SharedRoutines.getAgeingGroups();
                    et = EntryType.Combo;
                    break;

                case "direction":
                    ds = SharedRoutines.getDirectionKinds();
                    et = EntryType.Combo;
                    break;
                case "leadtype":
                    ds = SharedRoutines.getCalendarUnits();
                    et = EntryType.Combo;
                    break;
                case "attach":
                    ds = SharedRoutines.getReportFileTypes();
                    et = EntryType.Combo;
                    break;
                case "body":
                    et = EntryType.MultiLineText;
                    break;
                case "date":
                    et = EntryType.DateField;
                    break;
                case "full_backup":
                case "modifiedonly":
                case "to_new_medium":
                case "overwrite_existing":
                case "newtoonix":
                case "releasedues":
                case "apply":
                case "epick":
                case "only_subs":
                case "inc_subs":
                case "zip":
                    ds = SharedRoutines.getTrueFalseList();
                    et = EntryType.Combo;
                    break;
                case "backup_file":
                case "report_file":
                    et = EntryType.FileName;
                    break;
                default:

                    // If no name matched, the value's form decides and the first test that passes
                    // wins: "TRUE" lowercases to "true" and gets the true/false combo, and a value
                    // that passes IsDate is never typed as an integer. A null Value throws here
                    // and is caught, so the type stays at the enum's default.
                    try
                    {
                        if (xn.Value.ToLowerInvariant() == "true" || xn.Value.ToLowerInvariant() == "false")
                        {
                            ds = SharedRoutines.getTrueFalseList();
                            et = EntryType.Combo;
                        }
                        else if (xn.Value.IsDate())
                        {
                            et = EntryType.DateField;
                        }
                        else if (xn.Value.IsLongInteger())
                        {
                            et = EntryType.IntegerField;
                        }
                        else if (xn.Value.IsNumeric())
                        {
                            et = EntryType.NumericField; 
                        }
                    }
                    catch { }
                  break;
            }
            // Elements have a null Value, so their InnerText is shown instead.
            return new TreeExNode(key + "_value", xn.Value == null ? xn.InnerText : xn.Value, et, ds);
        }

        private string ContentsValue
        {
            // Nodes[0] is the root node added by LoadJobContents.
            get { return getXMLValue(tvJob.Tree.Nodes[0]); }
        }
        
        /// <summary>
        /// Rebuilds the XML text for one label node and its subtree. For example, job with
        /// attribute a = 1 and a child body holding x becomes &lt;job
        /// a='1'&gt;&lt;body&gt;x&lt;/body&gt;&lt;/job&gt;, whatever order the tree nodes are in.
        /// </summary>
        private string getXMLValue(UltraTreeNode parNode)
        {
            string rsValue;
            rsValue = String.Format("<{0}{1}>", parNode.Text, getXMLAttributes(parNode));
            foreach (UltraTreeNode tn in parNode.Nodes)
            {
                // StripFirstPart is compared with DAT and ATT, the prefixes LoadJobNodes gives to
                // text and attribute keys. Attribute nodes are skipped here because
                // getXMLAttributes has already written them into the opening tag.
                if (tn.Key.StripFirstPart("_") == "DAT")
                    rsValue += SharedRoutines.HTMLEncode(tvJob.getNodeText(tn.Key));
                else if (tn.Key.StripFirstPart("_") == "ATT")
                    continue;
                else
                    rsValue += getXMLValue(tn);
            }
            rsValue += String.Format("</{0}>", parNode.Text);

            return rsValue;
        }

        private string getXMLAttributes(UltraTreeNode parNode)
        {
            string rsValue = "";

            foreach (UltraTreeNode uNode in parNode.Nodes)
            {
                if (uNode.Key.StripFirstPart("_") == "ATT")
                {
                    // Values are written in single quotes after HTMLEncode.
                    rsValue += String.Format(" {0}='{1}'", uNode.Text, SharedRoutines.HTMLEncode(tvJob.getNodeText(uNode.Nodes[0].Key)));
                }
            }
            return rsValue;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The hosting form closes only when UpdateJob reports success; otherwise the control
            // stays open with its edits. FindForm returns null when the control is not on a form,
            // and then nothing is closed.
            if (schedulerSettings1.UpdateJob(ContentsValue))
            {
                if (this.FindForm() != null)
                    this.FindForm().Close();
            }

        }
    }
}
