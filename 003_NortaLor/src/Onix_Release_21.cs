/*
 * Builds the product-record editing screen for one release of the ONIX format as an expandable
 * list of 26 section rows, each tagged with a key from PR1 to PR26. When a row is expanded, the
 * key picks a popup editor from a matching get_PR*_Entry method. Expansion is refused while no
 * stock record is loaded. Any cell edit clears the validated flag and raises ValueChanged. The
 * public SetupProductSection keeps the parent control and icon it is given so that RefreshScreen
 * can rebuild the screen with the same arguments later.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

using Utilities;
using Library;
using EventClasses;

namespace NortaLor
{
    sealed class Onix_Release_21 : Onix_Screens, Onix_Release
    {
        /// <summary>
        /// Raised after every cell edit in the section list, with this screen as sender and empty
        /// event args.
        /// </summary>
        public event System.EventHandler ValueChanged;
        /// <summary>
        /// Kept from the last public SetupProductSection call so RefreshScreen can repeat it; stays
        /// null until that call has run.
        /// </summary>
        Control _parentCTR;
        Bitmap _validityIcon;
        internal Onix_Release_21()
        {
            // Marks the screen as the 2.1 release; getReleaseType reports the same value.
            this.OnixType = OnixScreenType.R21;
        }

        private void SetupProductSection()
        {
            // With a blank stock code the section list is not rebuilt, so mrONIX keeps whatever it
            // held before.
            if (this.StockCode.Trim() == "") return;

            MultipleRecorder mr = new MultipleRecorder();
            mr.CancelButtonVisible = false;
            mr.CanHandleQuery = true;
            mr.ColumnsVisible = true;
            mr.EnableRowDelete = false;
            mr.EnableRowInsert = false;
            mr.FooterVisible = false;
            mr.HorizontalScrollVisible = false;
            mr.TitleBarVisible = true;
            mr.UseLineEditor = true;
            mr.VerticalScrollVisible = true;

            // A single label column 300 wide holds the section names; rows are read-only entries
            // that only open editors.
            EventClasses.ColumnHeader[] colHeaders = new EventClasses.ColumnHeader[] { new EventClasses.ColumnHeader ("Product Record Sections", EditControl.Label, 300)};

            mr.ColumnHeaders = colHeaders;

            // The second argument of each row is its key, and mrONIX_GetLineEditor switches on
            // these exact strings, so a key changed here must also be changed in that switch or
            // the row opens no editor.
            int r1 = mr.AddRow(new string[] { "Record Reference" }, "PR1");
            int r2 = mr.AddRow(new string[] { "Product Numbers" }, "PR2");
            int r3 = mr.AddRow(new string[] { "Product Form" }, "PR3");
            int r4 = mr.AddRow(new string[] { "e-publication Detail" }, "PR4");
            int r5 = mr.AddRow(new string[] { "Series" }, "PR5");
            int r6 = mr.AddRow(new string[] { "SET" }, "PR6");//Product part
            int r7 = mr.AddRow(new string[] { "Title" }, "PR7");
            int r7a = mr.AddRow(new string[] { "Authorship **" }, "PR8");//Contributor
            int r8 = mr.AddRow(new string[] { "Conference" }, "PR9");//Contributor
            int r9 = mr.AddRow(new string[] { "Edition" }, "PR10");
            int r10 = mr.AddRow(new string[] { "Language" }, "PR11");
            int r11 = mr.AddRow(new string[] { "Extents & Other Contents" }, "PR12");
            int r12 = mr.AddRow(new string[] { "Subject" }, "PR13");
            int r13 = mr.AddRow(new string[] { "Audience *" }, "PR14");
            int r14 = mr.AddRow(new string[] { "Descriptions & Other Text" }, "PR15");
            int r15 = mr.AddRow(new string[] { "Links to image/audio/video" }, "PR16");
            int r16 = mr.AddRow(new string[] { "Prizes" }, "PR17");
            int r17 = mr.AddRow(new string[] { "Content Items" }, "PR18");
            int r18 = mr.AddRow(new string[] { "Publisher" }, "PR19");
            int r19 = mr.AddRow(new string[] { "Publishing Status, dates & copyright" }, "PR20");
            int r20 = mr.AddRow(new string[] { "Territorial Rights **" }, "PR21");
            int r21 = mr.AddRow(new string[] { "Dimensions" }, "PR22");
            int r22 = mr.AddRow(new string[] { "Related Products" }, "PR23");
            int r23 = mr.AddRow(new string[] { "Supplier, Availability & Prices" }, "PR24");
            int r24 = mr.AddRow(new string[] { "Market Representation" }, "PR25");
            int r25 = mr.AddRow(new string[] { "Sales Promotion Information" }, "PR26");
            
            // A new TreeRecorder is built on every call, so the three handlers below attach to the
            // fresh instance each time.
            this.mrONIX = new TreeRecorder(mr);
            this.mrONIX.Title = "ONIX 2.1 Product Record <b>[Auto-Save Only]</b>";
            this.mrONIX.GetLineEditor += new EventHandler<LineExpand_Event>(mrONIX_GetLineEditor);
            this.mrONIX.LineExpanding += new EventHandler<RecLine_CancelEvent>(OnixProd_LineExpanding);
            this.mrONIX.CellValueChanged += new EventHandler (mrONIX_CellValueChanged);
        }

        void mrONIX_CellValueChanged(object sender, EventArgs e)
        {
            // Any edit makes earlier validation stale, so the flag is cleared before listeners
            // hear of the change.
            if (this.OnixValidated)
            {
                this.OnixValidated = false;
            }
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            // The delegate is null when nothing has subscribed, so invoking it without this check
            // would throw.
            if (this.ValueChanged != null)
            {
                //Invoke the delegate
                this.ValueChanged(this, System.EventArgs.Empty);
            }
        }

        void OnixProd_LineExpanding(object sender, EventClasses.RecLine_CancelEvent e)
        {
            // Cancelling the expansion stops an editor from opening until a stock record has been
            // loaded, and the tip is anchored to the section list.
            if (this.StockCode.Trim() == "")
            {
                ErrorLogger.ShowTip("You must load the stock record before any entries are made.", this.mrONIX);
                e.Cancel = true;
            }
        }

        private void mrONIX_GetLineEditor(object sender, LineExpand_Event e)
        {
            MultipleRecorder mrPopup = null;

            // The RowKey set by AddRow decides which editor is built, and PR1 is the only row that
            // uses the stock-specific builder.
            switch (e.RowKey.ToString())
            {
                case "PR1":
                    mrPopup = this.get_PR1_Stock_Entry();
                    break;
                case "PR2":
                    mrPopup = this.get_PR2_Entry();
                    break;
                case "PR3":
                    mrPopup = this.get_PR3_Entry();
                    break;
                case "PR4":
                    mrPopup = this.get_PR4_Entry();
                    break;
                case "PR5":
                    mrPopup = this.get_PR5_Entry();
                    break;
                case "PR6":
                    mrPopup = this.get_PR6_Entry();
                    break;
                case "PR7":
                    mrPopup = this.get_PR7_Entry();
                    break;
                case "PR8":
                    mrPopup = this.get_PR8_Entry();
                    break;
                case "PR9":
                    mrPopup = this.get_PR9_Entry();
                    break;
                case "PR10":
                    mrPopup = this.get_PR10_Entry();
                    break;
                case "PR11":
                    mrPopup = this.get_PR11_Entry();
                    break;
                case "PR12":
                    mrPopup = this.get_PR12_Entry();
                    break;
                case "PR13":
                    mrPopup = this.get_PR13_Entry();
                    break;
                case "PR14":
                    mrPopup = this.get_PR14_Entry();
                    break;
                case "PR15":
                    mrPopup = this.get_PR15_Entry();
                    break;
                case "PR16":
                    mrPopup = this.get_PR16_Entry();
                    break;
                case "PR17":
                    mrPopup = this.get_PR17_Entry();
                    break;
                case "PR18":
                    mrPopup = this.get_PR18_Entry();
                    break;
                case "PR19":
                    mrPopup = this.get_PR19_Entry();
                    break;
                case "PR20":
                    mrPopup = this.get_PR20_Entry();
                    break;
                case "PR21":
                    mrPopup = this.get_PR21_Entry();
                    break;
                case "PR22":
                    mrPopup = this.get_PR22_Entry();
                    break;
                case "PR23":
                    mrPopup = this.get_PR23_Entry();
                    break;
                case "PR24":
                    mrPopup = this.get_PR24_Entry();
                    break;

                case "PR25":
                    mrPopup = this.get_PR25_Entry();
                    break;

                case "PR26":
                    mrPopup = this.get_PR26_Entry();
                    break;



            }
            // A key with no matching case leaves the editor null.
            e.Editor = mrPopup;
        }

        #region Onix_Release Members

        public void RemovePopups()
        {
            // mrONIX only exists after a setup with a non-blank stock code, so this call does
            // nothing before that.
            if (this.mrONIX != null)
            {
                this.mrONIX.RemoveLineEditors();
            }
        }

        /// <summary>
        /// The order matters: the arguments are stored for RefreshScreen, the parent is cleared,
        /// the section is set to Product, the list is built, and only then is the screen shown on
        /// the parent.
        /// </summary>
        public void SetupProductSection(Control parentCTRL, Bitmap validityIcon)
        {
            _parentCTR = parentCTRL;
            _validityIcon = validityIcon;

            this.ClearAll(parentCTRL);
            this.ONIXSection = ONIX_Sections.Product;
            this.SetupProductSection();
            this.Show(parentCTRL, validityIcon);
        }

        public Onix_Release CreateObject()
        {
            // Returns a new, separate instance rather than this one, so a caller holding any
            // Onix_Release can create another screen of the same release.
            return new Onix_Release_21();
        }

        public string  getReleaseName()
        {
            return "Onix Release 2.1, revision 03";
        }

        /// <summary>
        /// Reads and parses the product configuration file each time it is accessed. Any failure,
        /// such as a missing file or bad XML, returns null instead of throwing, so callers must
        /// check for null.
        /// </summary>
        public XmlDocument ProductFileTemplate
        {
            get
            {
                try
                {
                    string fName = ONIX2_1.getOnixConfigFile(ONIX_Sections.Product, OnixScreenType.R21);

                    XmlDocument doc = new XmlDocument();
                    doc.Load(fName);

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
            return OnixScreenType.R21;
        }

        #endregion

        protected override void RefreshScreen()
        {
            // Repeats the last public setup with the stored control and icon, which rebuilds the
            // whole section list.
            this.SetupProductSection(_parentCTR, _validityIcon);
        }
    }
}
