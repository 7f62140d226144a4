/*
 * Shows twelve period pads side by side under month titles, with ledger labels that the user drags
 * sideways and drops onto a pad to pick that ledger's period. MouseDown records where the label
 * was grabbed, MouseMove slides the label while the left button is held and keeps it inside the
 * pads, and MouseUp finds the pad under the label's left edge, stores that period number in the
 * label's Tag, snaps the label onto the pad and raises ValueChanged. StartingDate sets the title
 * text and the tooltip months. The Year_* setters show a ledger label only when the given year
 * equals StartingDate's year.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class Prefer_Period_Year : UserControl
    {
        /// <summary>
        /// These flags back the Visible_* getters and change only through those setters.
        /// </summary>
        private bool is_SL_Visible = true;
        private bool is_PL_Visible = true;
        private bool is_NL_Visible = true;
        private bool is_STK_Visible = true;
        /// <summary>
        /// Filled in the constructor in period order, so periodPads[i - 1] is always lblPeriod{i},
        /// whatever order the controls were added in.
        /// </summary>
        private List<Infragistics.Win.Misc.UltraLabel> periodPads = new List<Infragistics.Win.Misc.UltraLabel>();

        public Prefer_Period_Year()
        {
            // Must run first, because the handlers below and the Controls lookup by name need the
            // labels to exist.
            InitializeComponent();

            //subscribe
            this.lblSL.MouseDown += new MouseEventHandler(this.Ledger_MouseDown);
            this.lblPL.MouseDown += new MouseEventHandler(this.Ledger_MouseDown);
            this.lblNL.MouseDown += new MouseEventHandler(this.Ledger_MouseDown);
            this.lblSTK.MouseDown += new MouseEventHandler(this.Ledger_MouseDown);
            this.lblSL.MouseMove += new MouseEventHandler(this.Ledger_MouseMove);
            this.lblPL.MouseMove += new MouseEventHandler(this.Ledger_MouseMove);
            this.lblNL.MouseMove += new MouseEventHandler(this.Ledger_MouseMove);
            this.lblSTK.MouseMove += new MouseEventHandler(this.Ledger_MouseMove);
            this.lblSL.MouseUp += new MouseEventHandler(this.Ledger_MouseUp);
            this.lblPL.MouseUp += new MouseEventHandler(this.Ledger_MouseUp);
            this.lblNL.MouseUp += new MouseEventHandler(this.Ledger_MouseUp);
            this.lblSTK.MouseUp += new MouseEventHandler(this.Ledger_MouseUp);
            this.lblSL.MouseLeave += new EventHandler(this.Ledger_MouseLeave);
            this.lblPL.MouseLeave += new EventHandler(this.Ledger_MouseLeave);
            this.lblNL.MouseLeave += new EventHandler(this.Ledger_MouseLeave);
            this.lblSTK.MouseLeave += new EventHandler(this.Ledger_MouseLeave);
            //lblSL
            this.lblSL.LocationChanged += new EventHandler(lblSL_LocationChanged);
            //periodPads
            for (int i = 1; i <= 12; i++)
            {
                // Access each Period
                Infragistics.Win.Misc.UltraLabel lblPeriod = (Infragistics.Win.Misc.UltraLabel)this.Controls["lblPeriod" + i.ToString()];
                periodPads.Add(lblPeriod);
            }
        }
        #region customEvents

        /// <summary>
        /// Raised only when a drag ends over a pad; the Period_* setters move labels without
        /// raising it.
        /// </summary>
        public event EventHandler ValueChanged;
        private void lblSL_LocationChanged(Object sender, EventArgs e)
        {
            //keep lblSTK in line
            lblSTK.Left = lblSL.Left;
            lblSTK.BringToFront();
        }
        private void Ledger_MouseUp(Object sender, MouseEventArgs e)
        {
            Infragistics.Win.Misc.UltraLabel lbl = (Infragistics.Win.Misc.UltraLabel)sender;

            //check for 'drop' location
            int intUpStop = lbl.Left;
            for (int i = 1; i <= 12; i++)
            {
                Infragistics.Win.Misc.UltraLabel lblPeriod = periodPads[i - 1];
                if (intUpStop >= lblPeriod.Left)
                {
                    if (intUpStop <= lblPeriod.Right)
                    {
                        // When no pad matches, the label stays where it was dropped, its Tag is
                        // unchanged and no event fires.
                        SetLedgerPeriod((Infragistics.Win.Misc.UltraLabel)sender, i);
                        if (ValueChanged != null)
                            ValueChanged(this, EventArgs.Empty);
                        break;
                    }
                }
            }
        }
        private void SetLedgerPeriod(Infragistics.Win.Misc.UltraLabel lblSender, int Period)
        {
            //set properties
            int intPeriod = Period;
            // Stores an int, while the designer sets the string "1"; the Period_* getters use
            // Convert.ToInt32 so that both forms read as numbers.
            lblSender.Tag = intPeriod;
            // The month is StartDate moved on by Period - 1 months, but the year shown is always
            // StartDate.Year, even when that month falls in the next calendar year.
            toolTip1.SetToolTip(lblSender, String.Format("Financial Year: {0}, Period: {1}, Month: {2}", StartDate.Year, intPeriod, StartDate.AddMonths(intPeriod - 1).ToString("MMMM")));

            //move the ledger label (yellow rec) to above the period panel (Black rec)
            int intNewLef = periodPads[intPeriod - 1].Left + 4; //4 is a padding
            lblSender.Left = intNewLef;
            lblSender.BringToFront();
        }
        private int StartX;
        private void Ledger_MouseDown(Object sender, MouseEventArgs e)
        {
            // e.X is relative to the label, so this is the grab offset inside it; MouseMove adds
            // e.X - StartX so that the grab point stays under the cursor.
            StartX = e.X;
        }
        private void Ledger_MouseLeave(Object sender, EventArgs e)
        {
            DeHighlight((Infragistics.Win.Misc.UltraLabel)sender);
        }
        private void DeHighlight(Infragistics.Win.Misc.UltraLabel ultraLabel)
        {
            ultraLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            ultraLabel.Appearance.ForeColor = System.Drawing.Color.Black;
        }
        private void Ledger_MouseMove(Object sender, MouseEventArgs e)
        {
            //check if mouse key down
            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                //move the label around, check boundaries (cannot move off panel)
                Infragistics.Win.Misc.UltraLabel ledgerPtr = (Infragistics.Win.Misc.UltraLabel)sender;
                // For example, with Left 100, StartX 10 and e.X 25, the new Left is 115.
                int intNewLeft = ledgerPtr.Left + (e.X - StartX);
                // Passing the left edge puts the label back at the 4-pixel padding that is used
                // for snapping.
                if (intNewLeft <= 0)
                {
                    intNewLeft = 4;
                }
                // With a width of 111 and lblPeriod12.Right at 1440, any Left above 1329 makes the
                // label jump to 1324, on top of pad 12.
                if (intNewLeft + ledgerPtr.Width > lblPeriod12.Right)
                {
                    intNewLeft = lblPeriod12.Left + 4;//beyond right side
                }
                ledgerPtr.Left = intNewLeft;
                ledgerPtr.BringToFront();
            }
            else
            {
                // Hovering without the left button held highlights the label; MouseLeave restores
                // it.
                Highlight((Infragistics.Win.Misc.UltraLabel)sender);
            }
        }
        private void Highlight(Infragistics.Win.Misc.UltraLabel ultraLabel)
        {
            ultraLabel.Appearance.BackColor = System.Drawing.Color.DarkBlue;
            ultraLabel.Appearance.ForeColor = System.Drawing.Color.White;
        }
        #endregion

        public bool Visible_SL
        {
            get { return is_SL_Visible; }
            set
            {
                is_SL_Visible = value;
                lblSL.Visible = value;
            }
        }
        public bool Visible_NL
        {
            get { return is_NL_Visible; }
            set
            {
                is_NL_Visible = value;
                lblNL.Visible = value;
            }
        }
        public bool Visible_PL
        {
            get { return is_PL_Visible; }
            set
            {
                is_PL_Visible = value;
                lblPL.Visible = value;
            }
        }
        public bool Visible_STK
        {
            get { return is_STK_Visible; }
            set
            {
                is_STK_Visible = value;
                lblSTK.Visible = value;
            }
        }
        public int Period_SL
        {
            get { return Convert.ToInt32(this.lblSL.Tag); }
            set { SetLedgerPeriod(this.lblSL, value); }
        }
        public int Period_PL
        {
            get { return Convert.ToInt32(this.lblPL.Tag); }
            set { SetLedgerPeriod(this.lblPL, value); }
        }
        public int Period_NL
        {
            get { return Convert.ToInt32(this.lblNL.Tag); }
            set { SetLedgerPeriod(this.lblNL, value); }
        }
        public int Year_SL
        {
            set
            {
                // The sales and stock labels are shown or hidden together. The comparison uses the
                // current StartDate, so StartingDate should be set first; a later change of
                // StartingDate does not re-check visibility.
                Visible_SL = (value == StartDate.Year);
                Visible_STK = (value == StartDate.Year);
            }
        }
        public int Year_PL
        {
            set { Visible_PL = (value == StartDate.Year); }
        }
        public int Year_NL
        {
            set { Visible_NL = (value == StartDate.Year); }
        }
        private DateTime StartDate = DateTime.Today;
        public DateTime StartingDate
        {
            get { return StartDate; }
            set
            {
                // Titles are rewritten at once, but tooltips on labels already placed keep their
                // old year and months until the label is placed again.
                StartDate = value;
                WriteTitles();
            }
        }
        private void WriteTitles()
        {
            //loop
            DateTime dtePeriod = StartDate;
            for (int i = 1; i <= 12; i++)
            {
                Infragistics.Win.Misc.UltraLabel lblPeriod = (Infragistics.Win.Misc.UltraLabel)this.Controls["lblTitle" + i.ToString()];
                // Title i shows the month that is i - 1 months after StartDate, as an abbreviated
                // month and a two-digit year.
                lblPeriod.Text = dtePeriod.ToString("MMM yy") + " - Period " + i.ToString();
                dtePeriod = dtePeriod.AddMonths(1);
            }
        }
        private void Prefer_Period_Year_Load(object sender, EventArgs e)
        {
            //Panels are Infragistics.Win.Misc.UltraLabel	
            for (int i = 1; i <= 12; i++)
            {
                // Access each Period
                Infragistics.Win.Misc.UltraLabel lblPeriod = (Infragistics.Win.Misc.UltraLabel)this.Controls["lblPeriod" + i.ToString()];
                // At load, the designer's mixed pad colours are replaced so that all twelve pads
                // share the same hatched look.
                lblPeriod.Appearance.BackColor = System.Drawing.Color.Black;
                lblPeriod.Appearance.BackColor2 = System.Drawing.Color.White;
                lblPeriod.Appearance.BackHatchStyle = Infragistics.Win.BackHatchStyle.Percent05;
            }
            // Replaces the designer's placeholder titles with ones built from StartDate, which is
            // today unless StartingDate was set before load.
            WriteTitles();
        }
    }
}
