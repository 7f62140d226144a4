/*
 * A scanner settings panel that passes each setting change straight into the ImagingHandler set
 * through DeviceHandler, then shows the scanned image it gets back. Brightness and contrast each
 * have a slider and an integer box that mirror each other, but only the slider handlers forward
 * the value to the handler. Preview sets the stage to None and calls ScanFeeder. Before the image
 * is retrieved, the handler's event applies the rotation chosen with the three toggle buttons, and
 * AddImage shows the result on the UI thread. DeviceHandler is expected to be set before any
 * setting changes or preview, because the handlers use _imgHandler without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Utilities;
using Infragistics.Win.UltraWinEditors;
using DevComponents.Editors;
using Library;
using Infragistics.Win.UltraWinListView;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public partial class DAM_ScannerUI : System.Windows.Forms.UserControl, DAM_DeviceUI
    {
        /// <summary>
        /// Dashed crop rectangle drawn on panel1, starting at the picture box's bounds; chkCrop
        /// shows or hides it.
        /// </summary>
        private HollowRectangle _hollowRect;
        private ResizerHandles _handles;
        private ImagingHandler _imgHandler;
        private DAM_DeviceStages _stage;
        /// <summary>
        /// Array order must match the Tag indexes 0 to 2 that the rotation click and
        /// BeforeImageRetrieved rely on.
        /// </summary>
        private Button[] _rotationButtons;
        public DAM_ScannerUI()
        {
            InitializeComponent();
            _hollowRect = new HollowRectangle(panel1, new Rectangle(picResize.Location, picResize.Size));
            _hollowRect.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            _handles = new ResizerHandles(_hollowRect);
            _handles.VisibleHandles = true;
            _handles.AfterResizing += new EventHandler<ResizeHandleEvent>(_handles_AfterResizing);
            txtBright.Value = 0;
            txtContrast.Value = 0;
            _rotationButtons = new Button[] { btnRotate1, btnRotate2, btnRotate3 };
            for (int i = 0; i < _rotationButtons.Length; i++)
            {
                // Tag holds the button's array index, read back with SharedRoutines.ToInteger on
                // click.
                _rotationButtons[i].Tag = i;
                _rotationButtons[i].Click += DAM_ScannerUI_RotationClick;
            }
            cboPicType.ValueChanged += new EventHandler(cboPicType_ValueChanged);
            txtDPI.ValueChanged += new EventHandler(txtDPI_ValueChanged);

        }

        /// <summary>
        /// The checked buttons always form a prefix. Example: with none checked, clicking
        /// btnRotate3 (Tag 2) checks all three (270°). Clicking btnRotate2 then toggles it to 0 and
        /// clears indexes 1 and 2, leaving only btnRotate1 (90°).
        /// </summary>
        private void DAM_ScannerUI_RotationClick(object sender, EventArgs e)
        {
            var control = (Button)sender;
            //we toggle the border size; clearing it clears the following buttons, setting it sets the preceding ones
            control.FlatAppearance.BorderSize = 1 - control.FlatAppearance.BorderSize;
            if (control.FlatAppearance.BorderSize == 0)
            {
                for (int i = SharedRoutines.ToInteger(control.Tag); i < _rotationButtons.Length; i++)
                {
                    _rotationButtons[i].FlatAppearance.BorderSize = 0;
                }
            }
            else
            {
                for (int i = 0; i <= SharedRoutines.ToInteger(control.Tag); i++)
                {
                    _rotationButtons[i].FlatAppearance.BorderSize = 1;
                }
            }
        }
        private void txtDPI_ValueChanged(object sender, EventArgs e)
        {
            // Each edit is pushed immediately; the designer limits the box to 0..2000, default
            // 150.
            _imgHandler.DPIResolution = txtDPI.IntegerValue;
        }
        private void cboPicType_ValueChanged(object sender, EventArgs e)
        {
            // The integer value of the selected lookup entry (keys 0, 1, 2 in the designer list)
            // is cast directly to ScannerPictureType.
            _imgHandler.PictureType = (ScannerPictureType)cboPicType.IntegerValue;
        }
        private void _handles_AfterResizing(object sender, ResizeHandleEvent e)
        {
            
        }
        private void DAM_ScannerUI_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The inequality check stops the slider and box handlers from reassigning each other
        /// endlessly. A value typed in the box reaches _imgHandler only through this handler, after
        /// the box sets HBright.
        /// </summary>
        private void HBright_ValueChanged(object sender, System.EventArgs e)
        {
            if (txtBright.Value != HBright.Value)
            {
                txtBright.Value = HBright.Value;
            }

            _imgHandler.Brightness = HBright.Value;
        }

        /// <summary>
        /// Same mirroring as brightness; only this handler forwards contrast to _imgHandler.
        /// </summary>
        private void HContrast_ValueChanged(object sender, System.EventArgs e)
        {
            if (txtContrast.Value != HContrast.Value)
            {
                txtContrast.Value = HContrast.Value;
            }

            _imgHandler.Contrast = HContrast.Value;
        }

        private void txtBright_ValueChanged(object sender, EventArgs e)
        {
            if (txtBright.Value != HBright.Value)
            {
                HBright.Value = (int)txtBright.Value;
            }
        }

        private void txtContrast_ValueChanged(object sender, EventArgs e)
        {
            if (txtContrast.Value != HContrast.Value)
            {
                HContrast.Value = (int)txtContrast.Value;
            }
        }

        private EventHandler _previewRequested;
        /// <summary>
        /// Add and remove use a compare-exchange loop: if another thread replaced the delegate
        /// between the read and the write, the combine or remove is retried, so no subscription is
        /// lost.
        /// </summary>
        public event EventHandler PreviewRequested
        {
            add
            {
                EventHandler previousDelegate, combinedDelegate;
                do
                {
                    previousDelegate = _previewRequested;
                    combinedDelegate = (EventHandler)System.Delegate.Combine(previousDelegate, value);
                } while (System.Threading.Interlocked.CompareExchange(ref _previewRequested, combinedDelegate, previousDelegate) != previousDelegate);
            }
            remove
            {
                EventHandler previousDelegate, combinedDelegate;
                do
                {
                    previousDelegate = _previewRequested;
                    combinedDelegate = (EventHandler)System.Delegate.Remove(previousDelegate, value);
                } while (System.Threading.Interlocked.CompareExchange(ref _previewRequested, combinedDelegate, previousDelegate) != previousDelegate);
            }
        }
        /// <summary>
        /// Raises with this control as sender and EventArgs.Empty; with no subscribers, nothing
        /// happens.
        /// </summary>
        private void RaisePreviewRequested()
        {
            if (_previewRequested != null)
            {
                _previewRequested(this, System.EventArgs.Empty);
            }
        }
        public void ClearImages()
        {
        }
        delegate void AddImageItem_Callback(PicturedEvent e);

        /// <summary>
        /// The imaging handler may call this from another thread; Invoke blocks until the UI thread
        /// has run AddImageItem_Called.
        /// </summary>
        public void AddImage(PicturedEvent e)
        {
            if (picResize.InvokeRequired)
            {
                AddImageItem_Callback d = new AddImageItem_Callback(AddImageItem_Called);
                picResize.Invoke(d, e);
            }
            else
            {
                AddImageItem_Called(e);
            }
        }
        private void AddImageItem_Called(PicturedEvent e)
        {
            try
            {
                //check the orientation of the picture
                if (e.Image.Width < e.Image.Height)
                {
                    //it is a portrait picture
                    //set the picture box height and width correct for portrait
                    picResize.Height = 300;
                    // Keeps the aspect ratio at a fixed height of 300. Example: a 1700x2200 image
                    // gives 300/2200*1700 = 231.8, so width 231. Landscape images keep the current
                    // box size.
                    var newIwidth = (int)(((double)picResize.Height / (double)e.Image.Height) * e.Image.Width);
                    picResize.Width = newIwidth;
                }

                // Any exception, such as a null Image, is swallowed and the previous image stays
                // shown.
                picResize.Image = e.Image;
            }
            catch (Exception)
            {
                //do nothing
            }

        }

        public ImagingHandler DeviceHandler
        {
            get
            {
                return _imgHandler;
            }
            // Each assignment adds a subscription to BeforeImageRetrieved, so assigning the same
            // handler twice subscribes twice.
            set
            {
                _imgHandler = value;
                _imgHandler.BeforeImageRetrieved += _imgHandler_BeforeImageRetrieved;
            }
        }

        /// <summary>
        /// Adds one 90° rotation per checked button, so the prefix states give 90°, 180° or 270°.
        /// </summary>
        private void _imgHandler_BeforeImageRetrieved(object sender, PicturingEvent e)
        {
            //At this point we want to apply the rotation to the image.
            for (int i = 0; i < _rotationButtons.Length; i++)
            {
                if (_rotationButtons[i].FlatAppearance.BorderSize == 1)
                {
                    e.RotateImage(90);
                }
            }
        }

        public bool ButtonsEnabled
        {
            get { return panel2.Enabled; }
            set
            {
                panel2.Enabled = value;
            }
        }

        /// <summary>
        /// Counts only the single displayed image: 1 if one is shown, otherwise 0.
        /// </summary>
        public int SelectionCount
        {
            get
            {
                if (picResize.Image != null)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        public DAM_DeviceTypes Type
        {
            get { return DAM_DeviceTypes.Scanner; }
        }

        public DAM_DeviceStages Stage
        {
            get
            {
                return _stage;
            }
            set
            {
                _stage = value;
            }
        }

        public void GetDeviceImages()
        {

            // Always scans through ScanFeeder, whatever the Paper Source entry shows.
            _imgHandler.ScanFeeder();

        }

        private void picResize_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets Stage to None before starting the scan.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            Stage = DAM_DeviceStages.None;
            GetDeviceImages();
        }

        /// <summary>
        /// The crop rectangle and its resize handles are shown or hidden together.
        /// </summary>
        private void chkCrop_CheckedChanged(object sender, EventArgs e)
        {
            _hollowRect.Visible = chkCrop.Checked;
            _handles.VisibleHandles = chkCrop.Checked;
        }
    }
}
