// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the bar manager and dock sites, balloon tips, toasts, the property grid and the highlighter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Manages the bars docked on a form; keeps the form, its dock sites and shortcuts.</summary>
    public class DotNetBarManager : Component
    {
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);

        public DotNetBarManager()
        {
        }

        public DotNetBarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public bool DispatchShortcuts { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public UserControl ParentUserControl { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
    }

    /// <summary>The layout of the bars docked in a site.</summary>
    public class DocumentDockContainer
    {
    }

    /// <summary>An edge of a form where bars dock.</summary>
    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    /// <summary>The arguments of a bubble button's click.</summary>
    public class ClickEventArgs : EventArgs
    {
    }

    /// <summary>A button of a bubble bar.</summary>
    public class BubbleButton : BaseItem
    {
        public int ImageIndex { get; set; } = -1;
        public int ImageIndexLarge { get; set; } = -1;
        public string TooltipText { get; set; }
    }

    /// <summary>Shows a caption and text in a balloon when the mouse rests on a control.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip tip = new ToolTip { IsBalloon = true };
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();

        public void SetBalloonCaption(Control control, string caption)
        {
            captions[control] = caption;
            Show(control);
        }

        public void SetBalloonText(Control control, string text)
        {
            texts[control] = text;
            Show(control);
        }

        private void Show(Control control)
        {
            captions.TryGetValue(control, out string caption);
            texts.TryGetValue(control, out string text);
            tip.SetToolTip(control, string.IsNullOrEmpty(caption) ? text : caption + "\r\n" + text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows a short message over a control for a while.</summary>
    public static class ToastNotification
    {
        public static Color ToastBackColor { get; set; } = SystemColors.Info;
        public static Font ToastFont { get; set; }
        public static Color ToastForeColor { get; set; } = SystemColors.InfoText;

        /// <summary>Shows <paramref name="message"/> over <paramref name="parent"/> for <paramref name="timeoutInterval"/> ms; returns the toast's handle.</summary>
        public static IntPtr Show(Control parent, string message, Image image, int timeoutInterval, eToastGlowColor glowColor, eToastPosition position)
        {
            if (parent == null || parent.IsDisposed) return IntPtr.Zero;
            Label toast = new Label
            {
                Text = message,
                Image = image,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextAlign = ContentAlignment.MiddleCenter,
                AutoSize = false,
                BackColor = ToastBackColor,
                ForeColor = ToastForeColor,
                BorderStyle = BorderStyle.FixedSingle,
                Padding = new Padding(image == null ? 4 : image.Width + 8, 4, 4, 4)
            };
            if (ToastFont != null) toast.Font = ToastFont;
            Size text = TextRenderer.MeasureText(message ?? string.Empty, toast.Font);
            toast.Size = new Size(Math.Min(parent.ClientSize.Width, text.Width + toast.Padding.Horizontal + 8), Math.Max(text.Height, image?.Height ?? 0) + 12);
            int y = position == eToastPosition.TopCenter ? 8 : (parent.ClientSize.Height - toast.Height) / 2;
            toast.Location = new Point((parent.ClientSize.Width - toast.Width) / 2, y);
            parent.Controls.Add(toast);
            toast.BringToFront();
            Timer timer = new Timer { Interval = Math.Max(1, timeoutInterval) };
            timer.Tick += delegate
            {
                timer.Dispose();
                toast.Dispose();
            };
            timer.Start();
            return toast.Handle;
        }
    }

    /// <summary>A property grid with the suite's settings.</summary>
    public class AdvPropertyGrid : PropertyGrid, ISupportInitialize
    {
        public AdvPropertyGrid()
        {
            Toolbar = new Bar { Dock = DockStyle.Top, Height = 26 };
            Controls.Add(Toolbar);
        }

        /// <summary>The bar above the grid.</summary>
        public Bar Toolbar { get; }

        public Color GridLinesColor { get; set; }
        public ePropertySort SubPropertiesDefaultSort { get; set; }

        /// <summary>The object whose properties are shown; properties carrying a PropertyValueEditor are edited with its control.</summary>
        public new object SelectedObject
        {
            get { return base.SelectedObject; }
            set
            {
                PropertyValueEditorProvider.Register(value);
                base.SelectedObject = value;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    /// <summary>Marks controls with a colour (for input errors); None restores the control's own colour.</summary>
    public class Highlighter : Component
    {
        private readonly Dictionary<Control, Color> original = new Dictionary<Control, Color>();
        private readonly Dictionary<Control, eHighlightColor> colors = new Dictionary<Control, eHighlightColor>();

        public Control ContainerControl { get; set; }

        public void SetHighlightColor(Control control, eHighlightColor color)
        {
            if (control == null) return;
            if (!original.ContainsKey(control)) original[control] = control.BackColor;
            colors[control] = color;
            control.BackColor = Tint(color) ?? original[control];
        }

        /// <summary>With <paramref name="highlight"/>, the control takes the focus colour while it has the focus.</summary>
        public void SetHighlightOnFocus(Control control, bool highlight)
        {
            if (control == null || !highlight) return;
            if (!original.ContainsKey(control)) original[control] = control.BackColor;
            control.Enter += (s, e) => { if (Current(control) == eHighlightColor.None) control.BackColor = Color.LightYellow; };
            control.Leave += (s, e) => SetHighlightColor(control, Current(control));
        }

        private eHighlightColor Current(Control control)
        {
            colors.TryGetValue(control, out eHighlightColor c);
            return c;
        }

        private static Color? Tint(eHighlightColor color)
        {
            switch (color)
            {
                case eHighlightColor.Red: return Color.MistyRose;
                case eHighlightColor.Blue: return Color.AliceBlue;
                case eHighlightColor.Green: return Color.Honeydew;
                case eHighlightColor.Orange: return Color.PapayaWhip;
                default: return null;
            }
        }
    }
}
