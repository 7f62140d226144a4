/*
 * A WinForms control for choosing credit terms as a month count (0 to 24) and a day. The user
 * picks them either from a two-level crumb bar (months, then days) or by typing into a masked text
 * box shaped like "Mnn/Dnnn". Crumb bar selection handlers write the private fields and raise
 * ValueChanged. The public index setters work the other way, moving the crumb bar selection
 * through displayValues. TextInput swaps which editor is visible, and CreditTerms renders the
 * current pair as a sentence.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinMaskedEdit;

namespace NortaLor
{
  public class Dealer_Terms : UserControl
  {

    #region Events
    public event EventHandler ValueChanged;
    #endregion

    private int _month;
    private int _day;
    /// <summary>
    /// Upper bound for Month_Index and the number of month items FillMonths adds after the
    /// "Unspecified" item at index 0, so the month list has 25 entries.
    /// </summary>
    private const int _MAX_MONTHS = 24;

    private IContainer components;
    private CrumbBar crumbBar1;
    private CrumbBarItem crumbBarItem1;
    private UltraMaskedEdit txtTerms;
     


    #region Constructor
    public Dealer_Terms()
    {
      InitializeComponent();
      FillMonths();
      this.txtTerms.KeyDown += new KeyEventHandler(this.txtTerms_KeyDown);
      this.txtTerms.Validated += new EventHandler(this.txtTerms_Validated);
      // A null tag on the root item is what crumbBar1_SelectedItemChanging reads as a request to
      // switch to typed entry.
      this.crumbBar1.Items[0].Tag = null;
      this.crumbBar1.ItemClick += new EventHandler(this.crumbBar1_ItemClick);
      this.crumbBar1.SelectedItemChanging += new CrumBarSelectionEventHandler(this.crumbBar1_SelectedItemChanging);
      this.crumbBar1.SelectedItemChanged += new CrumBarSelectionEventHandler(this.crumbBar1_SelectedItemChanged);
      this.Resize += new EventHandler(Dealer_Terms_Resize);
    }
    #endregion

    #region Base overides
    /// <summary>
    /// The empty body means the base focus handling is not run.
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
    }
    #endregion

    #region Private methods
    void txtTerms_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter commits the typed text: clearing TextInput parses it and shows the crumb bar again.
      if (e.KeyCode == Keys.Return)
        TextInput = false;
    }

    void txtTerms_Validated(object sender, EventArgs e)
    {
      TextInput = false;
    }

    void crumbBar1_ItemClick(object sender, EventArgs e)
    {
      displayValues();
    }

    void crumbBar1_SelectedItemChanged(object sender, CrumbBarSelectionEventArgs e)
    {
      try
      {
        if (e.NewSelectedItem.Tag != null)
        {
          switch (e.NewSelectedItem.Tag.ToString().Substring(0, 1))
          {
            case "M":
              break;
              
          }
        }
      }
      catch { /* Ignore errors */ }
    }

    #endregion

    #region Public properties
    public int Month_Index
    {
      get { return _month; }
      set
      {
        // Out-of-range months throw here, while Day_Index clamps instead.
        if (value < 0 || value > _MAX_MONTHS)
          throw new Exception(string.Format("The month index must be between 0 and {0}.", _MAX_MONTHS));
        _month = value;
        displayValues();
        // If the text box is open, closing it parses its current text back into the indices.
        if (TextInput)
          TextInput = false;
      }
    }

    public int Day_Index
    {
      get { return _day; }
      set
      {
        _day = value;
        // Clamping depends on the current _month, so set Month_Index first: with month 3, day 45
        // becomes 31; with month 0, day 200 becomes 120.
        if (_day < 0)
          _day = 0;
        int maxDay = (_month == 0 ? //NB If months not specified allow up to 120 days
              120 : 31);
        if (_day > maxDay)
          _day = maxDay;
        displayValues();
        if (TextInput)
          TextInput = false;
      }
    }

    public string CreditTerms
    {
      get
      {
        string s = "";
        // With month 0 the text reads like "30 days from the date of invoice."; month 2, day 15
        // gives "Pay on Account in the Next 2 Month(s) on Day 15".
        if (Month_Index == 0)
          s = Day_Index.ToString() + " days from the date of invoice.";
        else
          
          s = "Pay on Account in the Next " + Month_Index.ToString() +
            " Month(s) on Day " + Day_Index.ToString()
            ;
        return s;
      }
    }

    #endregion

    #region Private properties
    bool TextInput
    {
      get
      {
        // The text box's visibility is the only record of which editing mode is active.
        return (txtTerms.Visible);
      }
      set
      {
        txtTerms.Visible = value;
        crumbBar1.Visible = !value;
        if (value)
        {
          // The text is prefilled from the fields, so month 3, day 7 shows as "M3/D7".
          txtTerms.Text = string.Format("M{0}/D{1}", _month, _day);
          txtTerms.Focus();
          txtTerms.SelectAll();
        }
        else
        {
          //Convert text to month and day
          string[] values = txtTerms.Text.Split(new string[] { "M", "/", "D" }, StringSplitOptions.RemoveEmptyEntries);
          if (values.Length >= 2)
            try
            {
              Month_Index = Convert.ToInt32(values[0]);
              Day_Index = Convert.ToInt32(values[1]);
              displayValues();
            }
            catch
            {
              //Ignore
            }
        }
      }
    }
    #endregion

    #region Helper methods
    private void displayValues()
    {
      try
      {
        if (this.crumbBar1.Items[0].SubItems.Count == 0)
          FillMonths();
        // Sub-item positions equal month and day numbers because FillMonths and FillDays add items
        // in tag order, starting at 0.
        CrumbBarItem monthItem = (CrumbBarItem)this.crumbBar1.Items[0].SubItems[_month];
        if (monthItem.SubItems.Count == 0)
          FillDays(monthItem);
        CrumbBarItem dayItem = (CrumbBarItem)monthItem.SubItems[_day];
        this.crumbBar1.SelectedItem = dayItem;
      }
      catch
      {
        //Ignore and abort update
      }
    }

    void Dealer_Terms_Resize(object sender, EventArgs e)    //Set height only
    {
      // The control's height follows the crumb bar's.
      this.Height = this.crumbBar1.Height;
    }

    void crumbBar1_SelectedItemChanging(object sender, CrumbBarSelectionEventArgs e)
    {
      try
      {
        if (e.NewSelectedItem.Tag != null)
        {
          // Tags are "M" or "D" followed by the month or day number.
          switch (e.NewSelectedItem.Tag.ToString().Substring(0, 1))
          {
            case "M":
              // Building the day list here also clamps _day to the new month's limit before _month
              // changes.
              bool ok = FillDays(e.NewSelectedItem);
              int month = Convert.ToInt32(e.NewSelectedItem.Tag.ToString().Substring(1));
              _month = month;
              RaiseValueChanged();
              break;
            case "D":
              int day = Convert.ToInt32(e.NewSelectedItem.Tag.ToString().Substring(1));
              _day = day;
              RaiseValueChanged();
              break;
          }
        }
        else
        {
          // Choosing the root "Terms" item cancels the selection and opens the text box instead.
          e.Cancel = true;
          TextInput = true;
        }
      }
      catch { /* Ignore errors */ }
    }

    private void RaiseValueChanged()
    {
      if (ValueChanged != null)
        ValueChanged(this, EventArgs.Empty);
    }

    private bool FillDays(CrumbBarItem parentItem)
    {
      try
      {
        // Month 0's text "Unspecified months" is what selects the 0 to 120 day range; other months
        // allow 1 to 31.
        bool isUnspecified = parentItem.Text.ToLower(System.Globalization.CultureInfo.InvariantCulture).IndexOf("unspecified") >= 0;
        int dayCount = (isUnspecified ? 120 : 31);
        string s = (isUnspecified ? "In {0} day(s) time." : "On the {0}{1} day.");
        // Picking month 4 while day is 90 lowers the day to 31 and reports the change.
        if (_day > dayCount)
        {
          _day = dayCount;
          RaiseValueChanged();
        }
        if( //Exit if there is no item or it is already filled.
          parentItem == null ||
          parentItem.SubItems.Count > 0)
        {
          // An item that already has days returns false without adding more.
          if (parentItem != null &&
            parentItem.SubItems.Count > 0)
            return false;
          return true;
        }
        for (int i = 0; i <= dayCount; i++)
        {
          CrumbBarItem dayItem = new CrumbBarItem();
          // The ordinal suffix gives 1st, 2nd, 3rd, 11th, 22nd and 113th.
          dayItem.Text = string.Format(s, i, (i % 10 == 1 && i % 100 != 11 ? "st" : (i % 10 == 2 && i % 100 != 12 ? "nd" : (i % 10 == 3 && i % 100 != 13 ? "rd" : "th"))));
          dayItem.Tag = "D" + i.ToString();
          dayItem.Image = this.crumbBar1.Items[0].Image;
          // Day 0 stays in monthly lists, hidden, so positions keep matching day numbers.
          if (i == 0 && !isUnspecified)
            dayItem.Visible = false;
          parentItem.SubItems.Add(dayItem);
        }
        return true;
      }
      catch { return false; }
    }

    private void FillMonths()
    {
      //Add Unspecified
      CrumbBarItem monthItem;
      monthItem = new CrumbBarItem();
      monthItem.Text = "Unspecified months";
      monthItem.Tag = "M"+0.ToString();
      monthItem.Image = this.crumbBar1.Items[0].Image;
      this.crumbBar1.Items[0].SubItems.Add(monthItem);
      for (int i = 1; i <= _MAX_MONTHS; i++)
      {
        monthItem = new CrumbBarItem();
        // 1 gives "month", 2 and up give "months".
        monthItem.Text = string.Format("In the next {0} month{1}.", i, (i <= 1 ? "" : "s"));
        monthItem.Tag = "M" + i.ToString();
        monthItem.Image = this.crumbBar1.Items[0].Image;
        this.crumbBar1.Items[0].SubItems.Add(monthItem);
      }
    }
    #endregion


    private void Dealer_Terms_Load(object sender, EventArgs e)
    {
      // On load, the crumb bar selection is moved to the stored month and day.
      displayValues();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.crumbBar1 = new CrumbBar();
      this.crumbBarItem1 = new CrumbBarItem();
      this.txtTerms = new UltraMaskedEdit();
      this.SuspendLayout();
      // 
      // crumbBar1
      // 
      this.crumbBar1.AutoSize = true;
      this.crumbBar1.BackgroundStyle.Class = "CrumbBarBackgroundKey";
      this.crumbBar1.BackgroundStyle.CornerType = eCornerType.Square;
      this.crumbBar1.ContainerControlProcessDialogKey = true;
      this.crumbBar1.Dock = DockStyle.Fill;
      this.crumbBar1.Items.Add(this.crumbBarItem1);
      this.crumbBar1.Location = new Point(0, 24);
      this.crumbBar1.Name = "crumbBar1";
      this.crumbBar1.SelectedItem = this.crumbBarItem1;
      this.crumbBar1.Size = new Size(517, 24);
      this.crumbBar1.Style = (eCrumbBarStyle)4;
      this.crumbBar1.TabIndex = 8;
      // 
      // crumbBarItem1
      // 
      this.crumbBarItem1.Image = global::NortaLor.Properties.Resources.payment_date1;
      this.crumbBarItem1.Name = "crumbBarItem1";
      this.crumbBarItem1.Text = "Terms";
      // 
      // txtTerms
      // 
      this.txtTerms.AutoSize = false;
      this.txtTerms.Dock = DockStyle.Top;
      this.txtTerms.EditAs = EditAsType.String;
      this.txtTerms.InputMask = "Mnn/Dnnn";
      this.txtTerms.Location = new Point(0, 0);
      this.txtTerms.Name = "txtTerms";
      this.txtTerms.Size = new Size(517, 24);
      this.txtTerms.TabIndex = 9;
      this.txtTerms.Text = "M10/D120";
      this.txtTerms.Visible = false;
      // 
      // Dealer_Terms
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Transparent;
      this.Controls.Add(this.crumbBar1);
      this.Controls.Add(this.txtTerms);
      this.Name = "Dealer_Terms";
      this.Size = new Size(517, 68);
      this.Load += new EventHandler(this.Dealer_Terms_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
  
}
