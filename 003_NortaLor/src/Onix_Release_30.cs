/*
 * Builds the ONIX 3.0 product editing screen as a tree of nested line editors. SetupProductSection
 * stores the parent control and icon and clears the screen. When a stock code is loaded, it also
 * creates a top-level recorder of block groups. Expanding a row calls mrONIX_GetLineEditor, which
 * maps the row key either to a further group recorder or to a concrete entry editor; group
 * recorders re-attach the same handler, so nested levels dispatch through one switch. Cell edits
 * clear the validated flag and raise ValueChanged, and RefreshScreen rebuilds everything from the
 * stored parent and icon.
 */
namespace NortaLor
{
    using EventClasses;
    using Library;
    using System;
    using System.Windows.Forms;
    using Utilities;
    using System.Drawing;

    internal sealed class Onix_Release_30 
        : Onix_Screens, Onix_Release
    {
        /// <summary>
        /// Raised after any cell edit in the product tree, once the validated flag has been
        /// cleared.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// These are kept so RefreshScreen can rebuild with the same host and icon; both stay null
        /// until the public SetupProductSection runs.
        /// </summary>
        private Control _parentCTR;
        private Bitmap _validityIcon;

        internal Onix_Release_30()
            : base()
        {
            this.OnixType = OnixScreenType.Release_3_0;
        }

        private void SetupProductSection()
        {
            // With a blank stock code no recorder is created here.
            if (this.StockCode.Trim() != "")
            {
                // Each entry is written as key:label, and the keys before the colon are the values
                // the switch in mrONIX_GetLineEditor matches; for example, B1 opens the product
                // description children.
                string[] grps = new string[]{
                "P1:Record Reference","P2:Product Numbers",
                "B1:Product Description",
                "B2:Marketing Collateral Detail",
                "B3:Content Detail",
                "B4:Publishing Detail",
                "B5:Related Material",
                "B6:Product Supply"};
                MultipleRecorder mr = this.getGroupColumnRecorder("Record Groups", grps);
                // The group recorder is wrapped in a TreeRecorder, and that is the control the
                // three handlers below attach to.
                this.mrONIX = new TreeRecorder(mr);


                this.mrONIX.Title = "ONIX 3.0 Product Record <b>[Auto-Save Only]</b>";
                this.mrONIX.GetLineEditor += new EventHandler<LineExpand_Event>(this.mrONIX_GetLineEditor);
                this.mrONIX.LineExpanding += new EventHandler<RecLine_CancelEvent>(this.OnixProd_LineExpanding);
                this.mrONIX.CellValueChanged+=new EventHandler(mrONIX_CellValueChanged);
            }
        }

        /// <summary>
        /// Any cell edit drops an earlier successful validation, so a record that was validated no
        /// longer reports as validated.
        /// </summary>
        void mrONIX_CellValueChanged(object sender, EventArgs e)
        {
            //maintain auto valid status
            if (this.OnixValidated)
            {
                this.OnixValidated = false;
            }
            this.RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Cancels the expansion and shows a tip on the tree when no stock record is loaded, so no
        /// entry editor is built for an empty stock code.
        /// </summary>
        private void OnixProd_LineExpanding(object sender, RecLine_CancelEvent e)
        {
            if (this.StockCode.Trim() == "")
            {
                ErrorLogger.ShowTip("You must load the stock record before any entries are made.", this.mrONIX);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Supplies the editor for an expanded row, chosen by the row's key. Keys B1 to B5 produce
        /// a list of child group strings, while B6 and the P keys return a ready entry editor. An
        /// unknown key leaves both null, so e.Editor is set to null.
        /// </summary>
        private void mrONIX_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder mr = null;
            string[] grpChilds = null;

            string row = e.RowKey.ToString();
            switch (row)
            {
                case "B1":
                    grpChilds = new string[]{
                        "P3:Product Form","P4:Product Parts","P5:Collection","P6:Product Title Detail",
                        "P7:Authorship","P8:Conference","P9:Edition","P10:Language",
                        "P11:Extents & Other Contents","P12:Subject","P13:Audience"};
                    break;
                case "B2":
                    grpChilds = new string[]{
                        "P14:Descriptions & Other Text","P15:Cited Content",
                        "P16:Links to supporting resources","P17:Prizes"};
                    break;
                case "B3":
                    grpChilds = new string[]{
                        "P18:Content Items"};
                    break;
                case "B4":
                    grpChilds = new string[]{
                        "P19:Publisher",
                        "P20:Global Publishing Status, dates & copyright",
                        "P21:Territorial Rights & other sales restrictions"};
                    break;
                case "B5":
                    grpChilds = new string[]{
                        "P22:Related Works","P23:Related Products"};
                    break;
                case "B6":
                    mr = this.get_P24_Block_Entry();
                    break;
                case "P1":
                    mr = this.get_PR1_Stock_Entry();
                    break;
                case "P2":
                    mr = this.get_PR2_Entry();
                    break;
                case "P3":
                    mr = this.get_PR3_Entry();
                    break;
                case "P4":
                    mr = this.get_P4_Entry();
                    break;
                case "P5":
                    mr = this.get_P5_Entry();
                    break;
                case "P6":
                    mr = this.get_PR7_Entry();
                    break;
                case "P7":
                    mr = this.get_PR8_Entry();
                    break;
                case "P8":
                    mr = this.get_PR9_Entry();
                    break;
                case "P9":
                    mr = this.get_PR10_Entry();
                    break;
                case "P10":
                    mr = this.get_PR11_Entry();
                    break;
                case "P11":
                    mr = this.get_PR12_Entry();
                    break;
                case "P12":
                    mr = this.get_SubjectCompositeList();
                    break;
                case "P13":
                    mr = this.get_PR14_Entry();
                    break;
                case "P14":
                    mr = this.get_PR15_Entry();
                    break;
                case "P15":
                    mr = this.get_P15_Entry();
                    break;
                case "P16":
                    mr = this.get_P16_Entry();
                    break;
                case "P17":
                    mr = this.get_PR17_Entry();
                    break;
                case "P18":
                    mr = this.get_PR18_Entry();
                    break;
                case "P19":
                    mr = this.get_PR19_Entry();
                    break;
                case "P20":
                    mr = this.get_PR20_Entry();
                    break;
                case "P21":
                    mr = this.get_PR21_Entry();
                    break;
                case "P22":
                    mr = this.get_RelatedWork_Entry("ONIX_P22_Works", 0);
                    break;
                case "P23":
                    mr = this.get_RelatedProductComposite_Entry();
                    break;
                // P24 to P26 sit under a supply block, so the raising recorder's BlockIndex, set
                // in P24_Block_GetLineEditor, tells the entry editor which block it belongs to;
                // the cast assumes sender is a MultipleRecorder with BlockIndex assigned.
                case "P24":
                    MultipleRecorder mainMR = sender as MultipleRecorder;
                    mr = this.get_P24_Entry(mainMR.BlockIndex.Value);
                    break;
                case "P25":
                    MultipleRecorder mainMR2 = sender as MultipleRecorder;
                    mr = this.get_PR26_Entry(mainMR2.BlockIndex.Value);
                    break;
                case "P26":
                    MultipleRecorder mainMR3 = sender as MultipleRecorder;
                    mr = this.get_P26_Entry(mainMR3.BlockIndex.Value);
                    break;
            }

            // Child group recorders get this same handler, so their rows recurse back into this
            // switch.
            if (mr == null && grpChilds != null)
            {
                mr = this.getGroupColumnRecorder("", grpChilds);
                //handle events
                mr.GetLineEditor += new EventHandler<LineExpand_Event>(this.mrONIX_GetLineEditor);
            }

            e.Editor = mr;
        }

        #region attach sub line editors to the blocks

        /// <summary>
        /// Builds a one-row recorder without title, footer or column headers for the supply block,
        /// keyed by a hidden BlockIndex column so that expanding the row yields its index as the
        /// row key.
        /// </summary>
        internal MultipleRecorder get_P24_Block_Entry()
        {
            MultipleRecorder mr = new MultipleRecorder();

            EventClasses.ColumnHeader[] hdrs = new EventClasses.ColumnHeader[] {
                new EventClasses.ColumnHeader("Price Index", EditControl.None, 120, "BlockIndex", FocusFAPInterfaces.FieldType.Text, "" ) { Visible = false},
                new EventClasses.ColumnHeader("Description", EditControl.Text, 700, "Description" , FocusFAPInterfaces.FieldType.Text, "" ) { Compulsory = true}};

            mr.ColumnHeaders = hdrs;
            mr.PrimaryKey = "BlockIndex";
            mr.TitleBarVisible = false;
            mr.FooterVisible = false;
            mr.ColumnsVisible = false;
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.UseLineEditor = true;
            mr.VerticalScrollVisible = false;
            mr.HorizontalScrollVisible = false;

            mr.ColumnHeaders = hdrs;
            // Rows come from the data controller, but only one row is shown, at a fixed height of
            // 45 pixels.
            mr.DataSource = DataController.getP24_Block_Records();
            mr.RowCount = 1;
            mr.Height = 45;
            mr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Expanding the block row goes to P24_Block_GetLineEditor rather than the main
            // handler.
            mr.GetLineEditor += new EventHandler<LineExpand_Event>(this.P24_Block_GetLineEditor);
            return mr;
        }

        /// <summary>
        /// Opens the three per-block groups and hands them back to the main handler for further
        /// expansion.
        /// </summary>
        private void P24_Block_GetLineEditor(object sender, LineExpand_Event e)
        {
            string[] grpChilds = new string[]{
                "P24:Market Composite","P25:Market Publishing Detail","P26:Supply Detail"};

            MultipleRecorder mr = this.getGroupColumnRecorder("", grpChilds);

            //handle events
            mr.GetLineEditor += new EventHandler<LineExpand_Event>(this.mrONIX_GetLineEditor);

            // Stores the block's row key so the P24 to P26 cases can read it from the sender.
            mr.BlockIndex = e.RowKey.ToInteger();
            e.Editor = mr;
        }
        #endregion

        #region ONIX Release 3.0 Members

        /// <summary>
        /// Order matters here. The parent and icon are stored first for RefreshScreen, and the
        /// screen is cleared and set to the product section before the tree is built. Only then is
        /// it shown.
        /// </summary>
        public void SetupProductSection(Control parentCTRL, Bitmap validityIcon)
        {
            _parentCTR = parentCTRL;
            _validityIcon = validityIcon;
            this.ClearAll(parentCTRL);
            this.ONIXSection = ONIX_Sections.Product;
            this.SetupProductSection();
            base.Show(parentCTRL, validityIcon);
        }

        /// <summary>
        /// Returns a new, unconfigured instance; SetupProductSection must be called on it before it
        /// is shown.
        /// </summary>
        public Onix_Release CreateObject()
        {
            return new Onix_Release_30();
        }

        public string getReleaseName()
        {
            return "ONIX for Books Release 3.0";
        }

        /// <summary>
        /// Loads the product template from the configured path each time the property is read; any
        /// failure, such as a missing or malformed file, yields null instead of an exception.
        /// </summary>
        public System.Xml.XmlDocument ProductFileTemplate
        {
            get
            {
                try
                {
                    string templateFile = ONIX2_1.getOnixConfigFile(ONIX_Sections.Product, OnixScreenType.Release_3_0);
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(templateFile);
                    return doc;
                }
                catch
                {
                    return null;
                }
            }
        }

        public OnixScreenType getReleaseType()
        {
            return OnixScreenType.Release_3_0;
        }

        /// <summary>
        /// Reruns the full setup with the stored parent and icon, which are null if setup never
        /// ran.
        /// </summary>
        protected override void RefreshScreen()
        {
            this.SetupProductSection(_parentCTR, _validityIcon);
        }

        #endregion
    }
}
