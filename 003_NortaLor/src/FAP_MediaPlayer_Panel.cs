/*
 * Completes the panel's setup after the designer builds its controls: it caches the volume gauge
 * and routes needle drags and progress-bar clicks to handlers that raise volume and seek events.
 */
using System.Windows.Forms;

namespace NortaLor
{
    using Infragistics.Win.Misc;
    using Infragistics.UltraGauge.Resources;

    public partial class FAP_MediaPlayer_Panel : UserControl
    {
        #region Constructor
        public FAP_MediaPlayer_Panel()
        {
            // Must run first, because it creates the gauge and progress bar used below.
            InitializeComponent();

            // tracker component declarations
            myRadialGauge = (RadialGauge)volumeTracker.Gauges[0];
            ((RadialGaugeNeedle)myRadialGauge.Scales[0].Markers[0]).AllowDrag = true;

            volumeTracker.MarkerValueChanged += new MarkerEventHandler(volumeTracker_MarkerValueChanged);

            // progress bar initial value
            pBar.Text = "";
            // At the designed 460-pixel width, releasing at x=230 reports 50 percent.
            pBar.MouseUp += new MouseEventHandler(pBar_MouseUp);
        }
        #endregion
    }
}
