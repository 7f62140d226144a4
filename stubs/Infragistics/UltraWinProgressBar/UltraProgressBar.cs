// Stand-in for the Infragistics WinForms control suite, which can't be had here: the progress bar.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented, SegmentedPartial, Office2007Continuous }

    /// <summary>A progress bar raising ValueChanged; FillAppearance's back colour colours the bar.</summary>
    public class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        ProgressBarStyle style;
        Appearance fill;

        /// <summary>
        /// Appearance, BorderStyle, PercentFormat and UseOsThemes are only stored in this stub and
        /// nothing reads them, whereas the Infragistics bar paints with its appearance and border
        /// and formats its percentage text with PercentFormat.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public string PercentFormat { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public Appearance FillAppearance
        {
            get { return fill ?? (FillAppearance = new Appearance()); }
            set
            {
                fill = value;
                if (value == null) return;
                value.Changed += (s, e) => { if (!value.BackColor.IsEmpty) ForeColor = value.BackColor; };
                if (!value.BackColor.IsEmpty) ForeColor = value.BackColor;
            }
        }

        public new ProgressBarStyle Style
        {
            get { return style; }
            set { style = value; base.Style = value == ProgressBarStyle.Segmented || value == ProgressBarStyle.SegmentedPartial ? System.Windows.Forms.ProgressBarStyle.Blocks : System.Windows.Forms.ProgressBarStyle.Continuous; }
        }

        public new int Value
        {
            get { return base.Value; }
            set
            {
                int v = Math.Max(Minimum, Math.Min(Maximum, value));
                if (v == base.Value) return;
                base.Value = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
