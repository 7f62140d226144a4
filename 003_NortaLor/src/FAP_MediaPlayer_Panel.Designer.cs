namespace NortaLor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinProgressBar;
    using Infragistics.UltraGauge.Resources;
    using Infragistics.Win.UltraWinGauge;
    using Infragistics.Win.Misc;
    using Utilities;

    public partial class FAP_MediaPlayer_Panel : UserControl
    {
        public event EventHandler<MediaPanelEvent> ProgressAdjusted;
        public event EventHandler<MediaPanelEvent> VolumeAdjusted;
        public event EventHandler PlayRequested;
        public event EventHandler PauseRequested;
        public event EventHandler StopRequested;
        public event EventHandler RewindRequested;
        public event EventHandler FForwardRequested;

        public event EventHandler Checked_Playlist;
        public event EventHandler Checked_Fullscreen;
        public event EventHandler Checked_Repeat;
        public event EventHandler Checked_Playnext;

        internal System.Boolean NowPlaying
        {
            get
            {
                return _playing;
            }
            set
            {
                _playing = value;

                Play.Image = !_playing ? Properties.Resources.M_Play : Properties.Resources.M_Pause;
                Rewind.Enabled = _playing;
                Stop.Enabled = _playing || _isPaused;
                Forward.Enabled = _playing;
            }
        }

        RadialGauge myRadialGauge;
        bool _playing;
        bool _isPaused;

        private void volumeTracker_MarkerValueChanged(object sender, MarkerEventArgs e)
        {
            RaiseVolumeAdjusted(e.Marker.Value.ToInteger());
        }

        private void RaiseVolumeAdjusted(int val)
        {
            EventHandler<MediaPanelEvent> evt = VolumeAdjusted;
            if (evt != null)
            {
                evt(this, new MediaPanelEvent(val));
            }
        }

        private void pBar_MouseUp(object sender, MouseEventArgs e)
        {
            /* compute new progress percentage */
            double percent = ((double)e.X / pBar.Width * 100);
            RaiseProgressAdjusted((int)Math.Round(percent, 0, MidpointRounding.AwayFromZero));
        }

        private void RaiseProgressAdjusted(int val)
        {
            EventHandler<MediaPanelEvent> evt = ProgressAdjusted;
            if (evt != null)
            {
                evt(this, new MediaPanelEvent(val));
            }
        }

        /* Public Properties */
        public string MediaTitle { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        public int MediaProgressMaximum { get { return pBar.Maximum; } set { pBar.Minimum = 0; pBar.Maximum = value; } }
        public int MediaProgressValue { get { return pBar.Value; } set { pBar.Text = ""; pBar.Value = value; } }
        public string MediaDurationStage { get { return lblDuration.Text; } set { lblDuration.Text = value; } }
        public string MediaDurationTotal { get { return lblTotal.Text; } set { lblTotal.Text = value; } }
        public int MediaVolume
        {
            get { return System.Convert.ToInt32(((RadialGaugeNeedle)myRadialGauge.Scales[0].Markers[0]).Value); }
            set { ((RadialGaugeNeedle)myRadialGauge.Scales[0].Markers[0]).Value = value; }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

        }

        private void glassButton_FAP8_Load(object sender, EventArgs e)
        {

        }

        private void glassButton_FAP7_Load(object sender, EventArgs e)
        {

        }

        private void FAP_MediaPlayer_Panel_Load(object sender, EventArgs e)
        {

        }

        #region Event Invokes

        private void Play_Click(object sender, EventArgs e)
        {
            if (_playing)
            {
                RaisePauseRequested();
            }
            else
            {
                RaisePlayRequested();
            }
        }

        private void RaisePlayRequested()
        {
            EventHandler evt = PlayRequested;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void RaisePauseRequested()
        {
            EventHandler evt = PauseRequested;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void Stop_Click(object sender, EventArgs e)
        {
            RaiseStopRequested();
        }

        private void RaiseStopRequested()
        {
            EventHandler evt = StopRequested;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void Rewind_Click(object sender, EventArgs e)
        {
            EventHandler evt = RewindRequested;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void Forward_Click(object sender, EventArgs e)
        {
            EventHandler evt = FForwardRequested;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void PlayList_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(PlayList, !IsChecked_Playlist ? "Hide play list" : "Show play list");

            EventHandler evt = Checked_Playlist;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void FullScreen_Click(object sender, EventArgs e)
        {
            EventHandler evt = Checked_Fullscreen;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void Repeat_Click(object sender, EventArgs e)
        {
            EventHandler evt = Checked_Repeat;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }

        private void PlayNext_Click(object sender, EventArgs e)
        {
            EventHandler evt = Checked_Playnext;
            if (evt != null)
            {
                evt(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Event acceptors

        public Boolean IsChecked_Playlist { get { return PlayList.Checked; } set { PlayList.Checked = value; } }
        public Boolean IsChecked_Fullscreen { get { return FullScreen.Checked; } set { FullScreen.Checked = value; } }
        public Boolean IsChecked_Repeat { get { return Repeat.Checked; } set { Repeat.Checked = value; } }
        public Boolean IsChecked_Playnext { get { return PlayNext.Checked; } set { PlayNext.Checked = value; } }
        internal bool IsPaused { get { return _isPaused; } set { _isPaused = value; } }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge1 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale1 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle1 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAP_MediaPlayer_Panel));
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement2 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange1 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            this.pBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuration = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.volumeTracker = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Play = new DevComponents.DotNetBar.ButtonX();
            this.PlayNext = new DevComponents.DotNetBar.ButtonX();
            this.Repeat = new DevComponents.DotNetBar.ButtonX();
            this.FullScreen = new DevComponents.DotNetBar.ButtonX();
            this.PlayList = new DevComponents.DotNetBar.ButtonX();
            this.Forward = new DevComponents.DotNetBar.ButtonX();
            this.Stop = new DevComponents.DotNetBar.ButtonX();
            this.Rewind = new DevComponents.DotNetBar.ButtonX();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBar
            // 
            this.pBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.BorderColor2 = System.Drawing.Color.Black;
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBar.Appearance = appearance1;
            this.pBar.BorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            appearance2.BackColor = System.Drawing.Color.Red;
            this.pBar.FillAppearance = appearance2;
            this.pBar.Location = new System.Drawing.Point(64, 25);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(460, 7);
            this.pBar.TabIndex = 3;
            this.pBar.Text = "[Formatted]";
            this.pBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTitle
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTitle.Appearance = appearance3;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(6, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(16, 15);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "...";
            // 
            // lblDuration
            // 
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblDuration.Appearance = appearance4;
            this.lblDuration.AutoSize = true;
            this.lblDuration.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration.Location = new System.Drawing.Point(6, 21);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(56, 15);
            this.lblDuration.TabIndex = 5;
            this.lblDuration.Text = "00:00:00";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblTotal.Appearance = appearance5;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(530, 21);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(56, 15);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "00:00:00";
            // 
            // volumeTracker
            // 
            this.volumeTracker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.volumeTracker.BackColor = System.Drawing.Color.Transparent;
            solidFillBrushElement1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            solidFillBrushElement1.RelativeClipBounds = new System.Drawing.Rectangle(0, 0, 100, 50);
            solidFillBrushElement1.RelativeClipBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGauge1.OverDial.BrushElements.Add(solidFillBrushElement1);
            numericAxis1.EndValue = 120D;
            numericAxis1.TickmarkInterval = 15D;
            radialGaugeScale1.Axes.Add(numericAxis1);
            radialGaugeScale1.EndAngle = 410D;
            solidFillBrushElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            radialGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement2);
            radialGaugeScale1.Labels.Extent = 100D;
            radialGaugeScale1.Labels.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            radialGaugeScale1.Labels.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.Horizontal;
            radialGaugeScale1.Labels.Shadow.BrushElements.Add(solidFillBrushElement3);
            radialGaugeScale1.Labels.Shadow.Depth = 2;
            radialGaugeScale1.Labels.SpanMaximum = 16D;
            solidFillBrushElement4.Color = System.Drawing.Color.White;
            radialGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement4);
            radialGaugeScale1.MajorTickmarks.EndExtent = 90D;
            radialGaugeScale1.MajorTickmarks.StartExtent = 80D;
            radialGaugeScale1.MajorTickmarks.StartWidth = 2;
            radialGaugeScale1.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;
            radialGaugeNeedle1.AllowDrag = true;
            radialGradientBrushElement1.CenterColor = System.Drawing.Color.WhiteSmoke;
            radialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.CenterPoint")));
            radialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.FocusScales")));
            radialGradientBrushElement1.SurroundColor = System.Drawing.Color.LightGray;
            radialGaugeNeedle1.Anchor.BrushElements.Add(radialGradientBrushElement1);
            radialGaugeNeedle1.Anchor.Radius = 45D;
            radialGaugeNeedle1.Anchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle1.Anchor.StrokeElement.Color = System.Drawing.Color.Gray;
            radialGradientBrushElement2.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement2.CenterPoint")));
            radialGradientBrushElement2.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement2.FocusScales")));
            radialGradientBrushElement2.SurroundColor = System.Drawing.Color.Gainsboro;
            radialGaugeNeedle1.BackAnchor.BrushElements.Add(radialGradientBrushElement2);
            radialGaugeNeedle1.BackAnchor.Radius = 73D;
            radialGaugeNeedle1.BackAnchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle1.BackAnchor.SpokeDepth = 94D;
            radialGaugeNeedle1.BackAnchor.SpokeSweep = 30D;
            solidFillBrushElement5.Color = System.Drawing.Color.Gray;
            radialGaugeNeedle1.BackAnchor.StrokeElement.BrushElements.Add(solidFillBrushElement5);
            solidFillBrushElement6.Color = System.Drawing.Color.Black;
            radialGaugeNeedle1.BrushElements.Add(solidFillBrushElement6);
            radialGaugeNeedle1.EndExtent = 65D;
            radialGaugeNeedle1.MidExtent = 45D;
            radialGaugeNeedle1.MidWidth = 8D;
            radialGaugeNeedle1.Shadow.Angle = 75D;
            solidFillBrushElement7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            radialGaugeNeedle1.Shadow.BrushElements.Add(solidFillBrushElement7);
            radialGaugeNeedle1.StartExtent = 45D;
            radialGaugeNeedle1.StartWidth = 0D;
            radialGaugeNeedle1.StrokeElement.Color = System.Drawing.Color.DimGray;
            radialGaugeNeedle1.Value = 45;
            radialGaugeNeedle1.WidthMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeScale1.Markers.Add(radialGaugeNeedle1);
            solidFillBrushElement8.Color = System.Drawing.Color.DeepSkyBlue;
            radialGaugeScale1.MinorTickmarks.BrushElements.Add(solidFillBrushElement8);
            radialGaugeScale1.MinorTickmarks.EndExtent = 85D;
            radialGaugeScale1.MinorTickmarks.Frequency = 0.25D;
            radialGaugeScale1.MinorTickmarks.StartExtent = 80D;
            radialGaugeScale1.MinorTickmarks.StartWidth = 2;
            simpleGradientBrushElement1.EndColor = System.Drawing.Color.DeepSkyBlue;
            simpleGradientBrushElement1.StartColor = System.Drawing.Color.SkyBlue;
            radialGaugeRange1.BrushElements.Add(simpleGradientBrushElement1);
            radialGaugeRange1.EndValue = 120;
            radialGaugeRange1.OuterExtent = 80D;
            radialGaugeRange1.StartValue = 0;
            radialGaugeScale1.Ranges.Add(radialGaugeRange1);
            radialGaugeScale1.StartAngle = 130D;
            radialGauge1.Scales.Add(radialGaugeScale1);
            this.volumeTracker.Gauges.Add(radialGauge1);
            this.volumeTracker.Location = new System.Drawing.Point(586, -2);
            this.volumeTracker.Name = "volumeTracker";
            this.volumeTracker.Size = new System.Drawing.Size(96, 90);
            this.volumeTracker.TabIndex = 7;
            // 
            // Play
            // 
            this.Play.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Play.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Play.FocusCuesEnabled = false;
            this.Play.Image = Properties.Resources.M_Play;
            this.Play.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.Play.Location = new System.Drawing.Point(7, 4);
            this.Play.Name = "Play";
            this.Play.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Play.Size = new System.Drawing.Size(32, 32);
            this.Play.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Play.TabIndex = 2;
            this.Play.TabStop = false;
            this.toolTip1.SetToolTip(this.Play, "Play/Pause");
            this.Play.Click += new System.EventHandler(this.Play_Click);
            // 
            // PlayNext
            // 
            this.PlayNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PlayNext.AutoCheckOnClick = true;
            this.PlayNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.PlayNext.FocusCuesEnabled = false;
            this.PlayNext.Image = Properties.Resources.M_PlayNext;
            this.PlayNext.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.PlayNext.Location = new System.Drawing.Point(214, 6);
            this.PlayNext.Name = "PlayNext";
            this.PlayNext.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.PlayNext.Size = new System.Drawing.Size(28, 28);
            this.PlayNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PlayNext.TabIndex = 3;
            this.PlayNext.TabStop = false;
            this.toolTip1.SetToolTip(this.PlayNext, "Auto-Play next media in the playlist");
            this.PlayNext.Click += new System.EventHandler(this.PlayNext_Click);
            // 
            // Repeat
            // 
            this.Repeat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Repeat.AutoCheckOnClick = true;
            this.Repeat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Repeat.FocusCuesEnabled = false;
            this.Repeat.Image = Properties.Resources.M_Repeat;
            this.Repeat.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.Repeat.Location = new System.Drawing.Point(180, 6);
            this.Repeat.Name = "Repeat";
            this.Repeat.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Repeat.Size = new System.Drawing.Size(28, 28);
            this.Repeat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Repeat.TabIndex = 3;
            this.Repeat.TabStop = false;
            this.toolTip1.SetToolTip(this.Repeat, "Repeat");
            this.Repeat.Click += new System.EventHandler(this.Repeat_Click);
            // 
            // FullScreen
            // 
            this.FullScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FullScreen.AutoCheckOnClick = true;
            this.FullScreen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.FullScreen.FocusCuesEnabled = false;
            this.FullScreen.Image = Properties.Resources.M_FullScreen;
            this.FullScreen.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.FullScreen.Location = new System.Drawing.Point(297, 6);
            this.FullScreen.Name = "FullScreen";
            this.FullScreen.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.FullScreen.Size = new System.Drawing.Size(28, 28);
            this.FullScreen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FullScreen.TabIndex = 3;
            this.FullScreen.TabStop = false;
            this.toolTip1.SetToolTip(this.FullScreen, "Full screen");
            this.FullScreen.Click += new System.EventHandler(this.FullScreen_Click);
            // 
            // PlayList
            // 
            this.PlayList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PlayList.AutoCheckOnClick = true;
            this.PlayList.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.PlayList.FocusCuesEnabled = false;
            this.PlayList.Image = Properties.Resources.M_PlayList;
            this.PlayList.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.PlayList.Location = new System.Drawing.Point(263, 6);
            this.PlayList.Name = "PlayList";
            this.PlayList.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.PlayList.Size = new System.Drawing.Size(28, 28);
            this.PlayList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PlayList.TabIndex = 3;
            this.PlayList.TabStop = false;
            this.toolTip1.SetToolTip(this.PlayList, "Hide play list");
            this.PlayList.Click += new System.EventHandler(this.PlayList_Click);
            // 
            // Forward
            // 
            this.Forward.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Forward.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Forward.FocusCuesEnabled = false;
            this.Forward.Image = Properties.Resources.M_Forward;
            this.Forward.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.Forward.Location = new System.Drawing.Point(128, 6);
            this.Forward.Name = "Forward";
            this.Forward.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Forward.Size = new System.Drawing.Size(28, 28);
            this.Forward.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Forward.TabIndex = 3;
            this.Forward.TabStop = false;
            this.toolTip1.SetToolTip(this.Forward, "Next");
            this.Forward.Click += new System.EventHandler(this.Forward_Click);
            // 
            // Stop
            // 
            this.Stop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Stop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Stop.FocusCuesEnabled = false;
            this.Stop.Image = Properties.Resources.M_Stop;
            this.Stop.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.Stop.Location = new System.Drawing.Point(94, 6);
            this.Stop.Name = "Stop";
            this.Stop.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Stop.Size = new System.Drawing.Size(28, 28);
            this.Stop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Stop.TabIndex = 3;
            this.Stop.TabStop = false;
            this.toolTip1.SetToolTip(this.Stop, "Stop");
            this.Stop.Click += new System.EventHandler(this.Stop_Click);
            // 
            // Rewind
            // 
            this.Rewind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Rewind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Rewind.FocusCuesEnabled = false;
            this.Rewind.Image = Properties.Resources.M_Rewind;
            this.Rewind.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.Rewind.Location = new System.Drawing.Point(60, 6);
            this.Rewind.Name = "Rewind";
            this.Rewind.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Rewind.Size = new System.Drawing.Size(28, 28);
            this.Rewind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Rewind.TabIndex = 3;
            this.Rewind.TabStop = false;
            this.toolTip1.SetToolTip(this.Rewind, "Rewind");
            this.Rewind.Click += new System.EventHandler(this.Rewind_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.Play);
            this.pnlButtons.Controls.Add(this.PlayNext);
            this.pnlButtons.Controls.Add(this.Repeat);
            this.pnlButtons.Controls.Add(this.FullScreen);
            this.pnlButtons.Controls.Add(this.PlayList);
            this.pnlButtons.Controls.Add(this.Forward);
            this.pnlButtons.Controls.Add(this.Stop);
            this.pnlButtons.Controls.Add(this.Rewind);
            this.pnlButtons.Location = new System.Drawing.Point(0, 35);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(335, 40);
            this.pnlButtons.TabIndex = 8;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Location = new System.Drawing.Point(341, 43);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(142, 32);
            this.reflectionLabel1.TabIndex = 9;
            this.reflectionLabel1.Text = "<b><font size=\"+1\"><i><font color=\"#BFB2CF\">FAP </font></i><font color=\"#B02B2C\"></font><font color=\"#A5D5E2\"> Media Player</font></font></b><font color=\"#000000\"></font>";
            // 
            // FAP_MediaPlayer_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.volumeTracker);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.reflectionLabel1);
            this.Name = "FAP_MediaPlayer_Panel";
            this.Size = new System.Drawing.Size(679, 76);
            this.Load += new System.EventHandler(this.FAP_MediaPlayer_Panel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pBar;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.Misc.UltraLabel lblDuration;
        private Infragistics.Win.Misc.UltraLabel lblTotal;
        private Infragistics.Win.UltraWinGauge.UltraGauge volumeTracker;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlButtons;
        private DevComponents.DotNetBar.ButtonX Play;
        private DevComponents.DotNetBar.ButtonX Rewind;
        private DevComponents.DotNetBar.ButtonX Stop;
        private DevComponents.DotNetBar.ButtonX Forward;
        private DevComponents.DotNetBar.ButtonX PlayNext;
        private DevComponents.DotNetBar.ButtonX Repeat;
        private DevComponents.DotNetBar.ButtonX FullScreen;
        private DevComponents.DotNetBar.ButtonX PlayList;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
    }
}
