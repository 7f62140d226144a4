/*
 * Shows one digital asset's image in a WinForms user control and previews it under the image
 * format picked in the combo box: as the original, resized, or cropped, with an optional
 * watermark. Picking a format reads its settings through DAM_Controller into the shared fields
 * _formatType, _Width, _Height, _CropLeft, _CropTop and _WatermarkText, then FormatImage reloads
 * the file and SetupStarterImage builds the preview. In crop mode, a gray copy of the whole image
 * sits behind picImage, which shows only the crop area. Dragging the picture or its resize handles
 * rewrites the crop fields and then calls ReCropImage. SaveImage applies the same fields to a
 * full-size file, and btnSave writes the crop rectangle back to the format.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Utilities;
using Library;
using Commons;


namespace NortaLor
{
    public partial class DigitalAsset_Formatter : UserControl
    {
        #region Event Declarations

        /// <summary>
        /// Raised after each change of selection in cboFormats, after the preview for the new
        /// format has been built.
        /// </summary>
        public event EventHandler FormatChanged;

        #endregion

        #region Class Level Variables

        /// <summary>
        /// Identifier of the selected format; empty means the format has no stored settings and the
        /// image is shown as original.
        /// </summary>
        private string _imageFormatID = "";
        private string _assetID = "";
        private DAM_Controller dam = new DAM_Controller();
        private string _fileName = "";
        /// <summary>
        /// Zoom factor applied to _cropOriginalImage by ZoomImage; each zoom button multiplies it
        /// by 1.25 or 0.8.
        /// </summary>
        private double _zoomRatio = 1;

        #endregion

        #region Constructors

        public DigitalAsset_Formatter()
        {
            this.InitializeComponent();

            // Both picture boxes report size changes here as well as the control, so the detail
            // panel is resized whenever the displayed image changes size.
            this.Disposed += new EventHandler(this.DigitalAsset_Formatter_Disposed);
            this.SizeChanged += new EventHandler(this.DigitalAsset_Formatter_SizeChanged);
            this.picGray.SizeChanged += new EventHandler(this.DigitalAsset_Formatter_SizeChanged);
            this.picImage.SizeChanged += new EventHandler(this.DigitalAsset_Formatter_SizeChanged);
            this.picImage.MouseDown += new MouseEventHandler(this.picImage_MouseDown);
            this.picImage.MouseMove += new MouseEventHandler(this.picImage_MouseMove);
            this.picImage.MouseUp += new MouseEventHandler(this.picImage_MouseUp);
            // The handlers are attached before FillImageFormats, so the initial selection made
            // there already runs them; with _fileName still empty, FormatImage returns early and
            // nothing is loaded.
            this.cboFormats.SelectedIndexChanged += new EventHandler(cboFormats_SelectedIndexChanged);
            this.cboFormats.SelectedIndexChanged += (s, e) => { if (FormatChanged != null) FormatChanged(this, EventArgs.Empty); };

            FillImageFormats();
        }

        private void DigitalAsset_Formatter_Disposed(object sender, EventArgs e) 
        {
        }

        /// <summary>
        /// Ends a drag: records where the box was dropped, recrops the zoomed image at that spot,
        /// and rebuilds the handles so they surround the new position.
        /// </summary>
        private void picImage_MouseUp(object sender, MouseEventArgs e) 
        {
            if (this._mouDown)
            {
                this._mouDown = false;
                this._CropLeft = this.picImage.Left;
                this._CropTop = this.picImage.Top;
                this._Height = this.picImage.Height;
                this._Width = this.picImage.Width;

                ReCropImage();

                RemoveCropHandles();
                AddCropHandles();
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the moving box, so each move shifts it by the distance from
        /// the grab point. Grabbed at (10,10) with the mouse now at (15,12), the box moves 5 right
        /// and 2 down, which puts the grab point back under the cursor.
        /// </summary>
        private void picImage_MouseMove(object sender, MouseEventArgs e) 
        {
            if (_mouDown) 
            {
                try 
                {
                    picImage.Left += (e.X - _mouStartX);
                    picImage.Top += (e.Y - _mouStartY);

                    this._CropLeft = this.picImage.Left;
                    this._CropTop = this.picImage.Top;
                    this._Height = this.picImage.Height;
                    this._Width = this.picImage.Width;
                }
                catch {}
            }
        }

        /// <summary>
        /// Runs SetupCropImage on a background thread marked IsBackground, so the thread does not
        /// keep the process alive.
        /// </summary>
        private void SetupCropImage_Async()
        {
            //create new thread
            Thread t = new Thread(new ThreadStart(SetupCropImage_Thread)) { IsBackground = true };

            //start the thread
            t.Start();
        }

        private void SetupCropImage_Thread() 
        {
            if (this.picImage.InvokeRequired) 
            {
                bool done = new SetupCropImage_Callback(SetupCropImage)();
                return;
            }
            else 
            {
                bool done = SetupCropImage();
            }
        }

        /// <summary>
        /// Crops _cropZoomedImage to the current crop fields, watermarks the result and shows it.
        /// It returns false when the crop fails, and in that case the uncropped image is shown
        /// instead. Negative offsets are taken by their magnitude through Math.Abs.
        /// </summary>
        private bool SetupCropImage()
        {
            bool cropped = false;

            Image img = this._cropZoomedImage;
            Image newImage = getCropImage(img, new Rectangle(Math.Abs(_CropLeft), Math.Abs(_CropTop), _Width, _Height));
            
            if (newImage != null)
            {
                img = newImage;
                cropped = true;
            }

            //apply watermark
            if (img != null)
            {
                // Any watermark failure is swallowed, so the image is shown without a watermark
                // instead of not at all.
                if (!string.IsNullOrEmpty(_WatermarkText))
                {
                    try
                    {
                        img = AddWaterMark(img);
                    }
                    //if watermark fails, do nothing
                    catch { }
                }
            }
            
            picImage.Image = img;

            return cropped;
        }

        /// <summary>
        /// Starts a drag only with the left button and only in CROP mode. The image is cleared
        /// while dragging and is rebuilt by ReCropImage on mouse up.
        /// </summary>
        private void picImage_MouseDown(object sender, MouseEventArgs e) 
        {
            if (e.Button == MouseButtons.Left && this._formatType == AssetFormatTypes.CROP) 
            {
                this._mouDown = true;
                this._mouStartX = e.X;
                this._mouStartY = e.Y;
                picImage.BorderStyle = BorderStyle.FixedSingle;
                picImage.SizeMode = PictureBoxSizeMode.Normal;
                picImage.Image = null;
            }
        }

        private void DigitalAsset_Formatter_SizeChanged(object sender, EventArgs e)
        {
            setupToolbars();
        }

        /// <summary>
        /// Makes the detail panel 1.5 times the size of the visible image, or of the box when it
        /// has no image, giving room to drag the crop box. For example, 400x300 gives 600x450, and
        /// with integer division 401 wide gives 601. pnlBack has AutoScroll, so a larger panel gets
        /// scroll bars.
        /// </summary>
        private void setupToolbars()
        {
            PictureBox pic = picGray.Visible ? picGray : picImage;

            pnlDetail.Width = (3 * (pic.Image != null ? pic.Image.Width : pic.Width) / 2);
            pnlDetail.Height = (3 * (pic.Image != null ? pic.Image.Height : pic.Height) / 2);

            int v = pnlDetail.Height - pnlBack.Height;
            int h = pnlDetail.Width - pnlBack.Width;
            if (h < 0) h = 0;
        }

        /// <summary>
        /// Loads the chosen format's settings and rebuilds the preview. Every format starts as
        /// ORIGINAL; a stored row switches it to RESIZE when Resize is set, and otherwise to CROP
        /// when Crop is set, so Resize wins when both flags are true. Only CROP gets the move
        /// cursor and an enabled Save button.
        /// </summary>
        private void cboFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this._WatermarkText = "";
                this.picImage.Cursor = Cursors.Default;
                this.btnSave.Enabled = false;

                _imageFormatID = dam.getImageFormatID(cboFormats.SelectedItem.ToString());

                if (String.IsNullOrEmpty(_imageFormatID))
                {
                    _formatType = AssetFormatTypes.ORIGINAL;
                }
                else
                {
                    // The crop and size fields are only overwritten when a row is found; otherwise
                    // the values from the previous format remain in place.
                    _formatType = AssetFormatTypes.ORIGINAL;

                    DataSet ds = dam.getImageFormat(_imageFormatID);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                DataRow r = ds.Tables[0].Rows[0];
                                bool resizeImage = Utilities.SharedRoutines.ToBoolean(r["Resize"]);
                                bool cropImage = Utilities.SharedRoutines.ToBoolean(r["Crop"]);
                                _AspectRatio = Utilities.SharedRoutines.ToBoolean(r["AspectRatio"]);
                                _Width = Utilities.SharedRoutines.ToInteger(r["Width"]);
                                _Height = Utilities.SharedRoutines.ToInteger(r["Height"]);
                                _Resolution = Utilities.SharedRoutines.ToDouble(r["Resolution"]);
                                this._WatermarkText = r["WatermarkText"].ToString();
                                _CropLeft = Utilities.SharedRoutines.ToInteger(r["CropLeft"]);
                                _CropTop = Utilities.SharedRoutines.ToInteger(r["CropTop"]);

                                if (resizeImage)
                                {
                                    _formatType = AssetFormatTypes.RESIZE;
                                }
                                else if (cropImage)
                                {
                                    _formatType = AssetFormatTypes.CROP;
                                }

                                if (_formatType == AssetFormatTypes.CROP)
                                {
                                    this.picImage.Cursor = Cursors.SizeAll;
                                    this.btnSave.Enabled = true;
                                }
                            }
                        }
                    }
                }
                
                
                SetTooltipText();
                FormatImage();
            }
            catch (Exception ex)
            {
                // Errors are both logged through HandleError and shown to the user.
                Commons.CommonRoutines.HandleError(ex, false);
                Utilities.ErrorLogger.Prompt(ex.Message);
            }
        }

        /// <summary>
        /// Builds the combo box tooltip from the current fields. For CROP with width 200, height
        /// 100 and position (10,20), it reads "Position (x,y): (10,20)" followed by the width and
        /// height lines.
        /// </summary>
        private void SetTooltipText()
        {
            string tooltipText = "";
            switch (_formatType)
            {
                case AssetFormatTypes.ORIGINAL:
                    tooltipText = "No formatting will be applied and the image will be displayed in its original form.";
                    break;
                case AssetFormatTypes.RESIZE:
                    tooltipText = "Image width: {0}\r\nImage height: {1}\r\nKeep the aspect ratio?: {2}";
                    tooltipText = String.Format(tooltipText, _Width, _Height, _AspectRatio.ToString());
                    break;
                case AssetFormatTypes.CROP:
                    tooltipText = "Position (x,y): ({2},{3})\r\nImage width: {0}\r\nImage height: {1}";
                    tooltipText = String.Format(tooltipText, _Width, _Height, _CropLeft, _CropTop);
                    break;
            }

            this.superTooltip1.SetSuperTooltip(
                this.cboFormats,
                new DevComponents.DotNetBar.SuperTooltipInfo(
                    String.Format("Image Format ({0})", _formatType.ToString()),
                    "",
                    tooltipText,
                    null,
                    null,
                    DevComponents.DotNetBar.eTooltipColor.Blue,
                    true,
                    false,
                    new Size(0, 0))
                );

            // Hides any tooltip already on screen after its content is replaced.
            superTooltip1.HideTooltip();
        }
        #endregion

        #region Public Properties/Methods

        internal string AssetID
        {
            get
            {
                return this._assetID;
            }
            set
            {
                this._assetID = value;
            }
        }

        //display the selected asset's file
        public string FileName
        {
            get { return this._fileName; }
            // Setting the name reloads the preview at once; any failure is swallowed, and the new
            // name is still stored.
            set
            {
                try
                {
                    this._fileName = value;
                    this.FormatImage();
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes fromFile to toFile with the current format and watermark applied. It returns
        /// false after reporting the error through HandleError.
        /// </summary>
        internal bool SaveImage(string fromFile, string toFile)
        {
            try
            {
                Image img = this.getFormattedImage(fromFile);
                img.Save(toFile);
                return true;
            }
            catch (Exception err)
            {
                CommonRoutines.HandleError(err, false);
                return false;
            }
        }

        /// <summary>
        /// Works on the full-size file without applying _zoomRatio, unlike the on-screen preview,
        /// which uses _cropZoomedImage. A failed crop falls back to the whole image.
        /// </summary>
        private Image getFormattedImage(string fromFile)
        {
            Image img = Image.FromFile(fromFile);
            switch (this._formatType)
            {
                case AssetFormatTypes.RESIZE:
                    img = ResizeImage(img, _Width, _Height, _AspectRatio);
                    break;

                case AssetFormatTypes.CROP:
                    Image newImage = getCropImage(img, new Rectangle(Math.Abs(_CropLeft), Math.Abs(_CropTop), _Width, _Height));
                    if (newImage != null)
                    {
                        img = newImage;
                    }
                    break;

                case AssetFormatTypes.ORIGINAL:
                default:
                    break;
            }

            //apply watermark
            if (img != null)
            {
                if (!string.IsNullOrEmpty(_WatermarkText))
                {
                    try
                    {
                        img = AddWaterMark(img);
                    }
                    //if watermark fails, do nothing
                    catch { }
                }
            }

            return img;
        }

       
        #endregion

        #region Local Functions

        /// <summary>
        /// Resets the view to an empty, unbordered picImage with the gray copy hidden and no
        /// handles, then loads _fileName. Any exception leaves the picture empty.
        /// </summary>
        private void FormatImage()
        {
            this._mouDown = false;
            try
            {
                this.picGray.BackColor = Color.Transparent;
                this.picGray.Visible = false;
                this.picGray.Image = null;
                this.picImage.Location = new Point(0, 0);
                this.picImage.Image = null;
                this.picImage.BorderStyle = BorderStyle.None;
                this.picImage.SizeMode = PictureBoxSizeMode.Normal;
                this.picImage.BringToFront();

                RemoveCropHandles();

                // With no file name, the view stays cleared; this is the path taken during
                // construction.
                if (String.IsNullOrEmpty(_fileName))
                {
                    return;
                }

                _cropOriginalImage = null;

                Image img = null;

                // When the file is missing, a full preview is created through the asset's content
                // handler. _fileName is then replaced by the preview's path, so later reloads and
                // FileName return that path.
                if (File.Exists(_fileName))
                {
                    img = (Image)Image.FromFile(_fileName);
                }
                else
                {
                    //create a preview copy of the asset
                    //and use the preview copy as the file name
                    DAM_Controller.eAssetArea area = dam.getAssetArea(_assetID);
                    IDAM_ContentHandler handler = (IDAM_ContentHandler)DAM_Controller.getDAM_Interface(area);
                    this._fileName = dam.CreateFullPreviewFile(handler, _assetID);

                    img = (Image)Image.FromFile(this._fileName);
                }

                // Both images are set to the loaded image, so the preview starts unzoomed even if
                // _zoomRatio is not 1; only a zoom button rescales it.
                _cropOriginalImage = img;
                _cropZoomedImage = img;
                this.SetupStarterImage();
            }
            catch
            {
                picImage.Image = null;
            }
        }

        /// <summary>
        /// Builds the preview from _cropZoomedImage for the current format. In CROP mode, a gray
        /// copy of the whole image sits behind and picImage shows the crop area at its position. If
        /// the crop fails, the crop fields are reset to the full image at (0,0). Handles are added
        /// last, so they match the box's final size and place.
        /// </summary>
        private void SetupStarterImage()
        {
            Image img = this._cropZoomedImage;
            switch (this._formatType)
            {
                case AssetFormatTypes.RESIZE:
                    img = ResizeImage(img, _Width, _Height, _AspectRatio);
                    break;

                case AssetFormatTypes.CROP:
                    this.picGray.Visible = true;
                    picGray.Image = null;
                    picGray.Image = getGrayImage(_cropZoomedImage);

                    Image newImage = getCropImage(_cropZoomedImage, new Rectangle(Math.Abs(_CropLeft), Math.Abs(_CropTop), _Width, _Height));
                    if (newImage != null)
                    {
                        // Positions the box at the signed crop offsets, while the crop itself used
                        // their absolute values.
                        picImage.Location = new Point(_CropLeft, _CropTop);
                        img = newImage;
                    }
                    else
                    {
                        _CropLeft = 0;
                        _CropTop = 0;
                        _Height = img.Height;
                        _Width = img.Width;
                    }
                    picImage.Visible = true;
                    picImage.BringToFront();
                    break;

                case AssetFormatTypes.ORIGINAL:
                default:
                    break;
            }

            //apply watermark
            if (img != null)
            {
                if (!string.IsNullOrEmpty(_WatermarkText))
                {
                    try
                    {
                        img = AddWaterMark(img);
                    }
                    //if watermark fails, do nothing
                    catch { }
                }
            }

            picImage.Image = img;
            // The box takes the size of the shown image, which fires SizeChanged and resizes the
            // detail panel through setupToolbars.
            picImage.Size = img.Size;

            //add cropping handles
            if (_formatType == AssetFormatTypes.CROP)
            {
                AddCropHandles();
            }
        }

        /// <summary>
        /// Draws _WatermarkText on the image with WaterMark. The cast requires the image to be a
        /// Bitmap; a cast failure is thrown to the callers, which ignore it.
        /// </summary>
        private Image AddWaterMark(Image img)
        {
            WaterMark wm = new WaterMark(_WatermarkText, "Verdana", 70, FontStyle.Regular, Color.White, 100);
            return wm.Apply((Bitmap)img);
        }


        #region # Cropping #

        /// <summary>
        /// Marks the current handle set closed and drops the reference, so ReCropImage no longer
        /// adjusts it.
        /// </summary>
        private void RemoveCropHandles()
        {
            if (this._cropSizers != null)
            {
                this._cropSizers.Closed = true;
                this._cropSizers = null;
            }
        }

        /// <summary>
        /// Puts handles over pnlDetail around the box's current bounds, so they must be rebuilt
        /// each time the box moves or changes size.
        /// </summary>
        private void AddCropHandles()
        {
            //Attach the ResizerHandles object to the desired rectangle.
            //Attach the to the panel containing the PictureBox so that the ResizerHandles object
            //will exist over the PictureBox.
            //Initialize the AfterArea Changes stuff so it handles the call
            _cropSizers =
                new ResizerHandles(new HollowRectangle(this.pnlDetail, new Rectangle(this.picImage.Location, this.picImage.Size)));
            this._cropSizers.VisibleHandles = true;
            this._cropSizers.AfterResizing += new EventHandler<ResizeHandleEvent>(_cropSizers_AfterResizing);
        }

        /// <summary>
        /// The handles report the new area in pnlDetail coordinates, the same space as
        /// picImage.Location, so it maps straight onto the crop fields.
        /// </summary>
        private void _cropSizers_AfterResizing(object sender, ResizeHandleEvent e)
        {
            this._CropLeft = e.Area.Left;
            this._CropTop = e.Area.Top;
            this._Width = e.Area.Width;
            this._Height = e.Area.Height;

            this.ReCropImage();
        }
        
        /// <summary>
        /// Shows the crop for the current fields. On failure it resets them to the whole original
        /// image at (0,0), then sizes and places the box to match. Exceptions are ignored, but the
        /// handles are still realigned.
        /// </summary>
        private void ReCropImage()
        {
            //now apply the cropping here
            try
            {
                if (!this.SetupCropImage())
                {
                    this._CropLeft = 0;
                    this._CropTop = 0;
                    this._Height = this._cropOriginalImage.Height;
                    this._Width = this._cropOriginalImage.Width;
                }

                picImage.Size = new Size(_Width, _Height);
                picImage.SizeMode = PictureBoxSizeMode.Normal;
                picImage.BorderStyle = BorderStyle.None;
                picImage.Location = new Point(Math.Abs(_CropLeft), Math.Abs(_CropTop));
            }
            catch { }

            //adjust the crop handles
            if (this._cropSizers != null)
            {
                this._cropSizers.setupHandles();
            }
        }

        #endregion

        #region # The Most Important Stuff! #

        /// <summary>
        /// Resize to the dimensions given
        /// </summary>
        private Image ResizeImage(Image img, int wt, int ht, bool useAspectRatio)
        {
            // With aspect ratio kept, the height is derived from the width and ht is ignored. For
            // example, an 800x600 image resized to width 400 gives aspect 0.75 and height 300.
            if (img == null) return null;

            //check aspect ratios
            double aspect = ((double)img.Height / (double)img.Width);
            ht = (useAspectRatio ? (int)((double)aspect * (double)wt) : ht);

            img = new Bitmap(img, new Size(wt, ht));
            return img;
        }

        /// <summary>
        /// Crop image to the rectangle specified
        /// </summary>
        private Image getCropImage(Image img, Rectangle cropArea)
        {
            // Clamps the rectangle into the image before cloning. Negative X or Y becomes 0, and
            // an area that runs past an edge is cut to it. For example, with a 500x400 image,
            // (450,0,100,100) becomes 50 wide. An origin beyond the image returns null, and any
            // exception from a null image or from Clone also gives null.
            Image newImage;
            try
            {
                if (cropArea.X < 0)
                {
                    cropArea.X = 0;
                }

                if (cropArea.Y < 0)
                {
                    cropArea.Y = 0;
                } 

                if (cropArea.X > img.Width || cropArea.Y > img.Height) 
                {
                    return null;
                }

                if (cropArea.Right > img.Width) 
                {
                    cropArea.Width = img.Width - cropArea.X;
                }

                if (cropArea.Bottom > img.Height) 
                {
                    cropArea.Height = img.Height - cropArea.Y;
                }

                // Copies the source into a new Bitmap first, so Clone can run on any Image passed
                // in.
                Bitmap bmpImage = new Bitmap(img);
                newImage = bmpImage.Clone(cropArea,
                    bmpImage.PixelFormat);
            }
            catch
            {
                newImage = null;    
            }

            return newImage;
        }

        /// <summary>
        /// Do it in black and white... or in this case - gray scale
        /// </summary>
        private Image getGrayImage(Image img)
        {
            // Returns a new bitmap of the same size drawn through a color matrix. Each output
            // channel becomes 0.3R + 0.59G + 0.11B of the source, with alpha unchanged, so pure
            // red (255,0,0) becomes about (76,76,76).
            if (img == null) return null;

            #region # Create New Bitmap #
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            #endregion

            #region # Get a Graphics Object #
            Graphics g = Graphics.FromImage(bmp);
            #endregion

            #region # Create a Gray Scale Color Matrix #
            ColorMatrix clrMatrix = new ColorMatrix(new float[][] {
                new float[] {0.3f, 0.3f, 0.3f, 0.0f, 0.0f},
                new float[] {0.59f, 0.59f, 0.59f, 0.0f, 0.0f},
                new float[] {0.11f, 0.11f, 0.11f, 0.0f, 0.0f},
                new float[] {0.00f, 0.00f, 0.00f, 1.0f, 0.0f},
                new float[] {0.00f, 0.00f, 0.00f, 0.0f, 1.0f}
            });
            #endregion

            #region # Create Image Attributes #
            ImageAttributes imgAttribs = new ImageAttributes();
            #endregion

            #region # Set Color Matrix to Image Attributes #
            imgAttribs.SetColorMatrix(clrMatrix);
            #endregion

            #region # Draw the Image With the Attributes #
            g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height),
                0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttribs);
            #endregion

            #region # Dispose # 
            g.Dispose();
            #endregion

            #region # Return the Bitmap Image #
            return bmp;
            #endregion
        }

        #endregion

        #endregion

        #region Properties



        /// <summary>
        /// Returns the selected item's text, or "" when nothing is selected. A null value is
        /// ignored, and any other value goes to the combo box's SelectedItem, which runs the format
        /// change handlers.
        /// </summary>
        internal string SelectedImageFormat
        {
            get
            {
                if (cboFormats.SelectedItem != null)
                {
                    return cboFormats.SelectedItem.ToString();
                }
                return "";
            }
            set
            {
                if (value != null)
                {
                    cboFormats.SelectedItem = value;
                }
            }
        }
        #endregion

        private void DigitalAsset_Formatter_Load(object sender, EventArgs e)
        {
            Form f = (Form)this.FindForm();
        }

        /// <summary>
        /// Reloads the format list while keeping the current choice when it still exists.
        /// </summary>
        private void daf_ImageFormatSaved(object sender, EventArgs e)
        {
            FillImageFormats();
        }

        /// <summary>
        /// Repopulates the list, drops its first entry and tries to reselect the previous item. If
        /// that fails, it selects the last entry, which triggers the format change handlers. On an
        /// empty list, Count - 1 is -1, so nothing is selected.
        /// </summary>
        private void FillImageFormats()
        {
            object sel = cboFormats.SelectedItem;
            SharedRoutines.PopulateCombo(dam.getImageFormats(), cboFormats);
            if (cboFormats.Items.Count > 0) cboFormats.Items.RemoveAt(0);

            cboFormats.SelectedItem = sel;
            if (cboFormats.SelectedItem == null) cboFormats.SelectedIndex = cboFormats.Items.Count - 1;
        }

        /// <summary>
        /// Moves the detail panel opposite to the scroll value only when scrolling ends; a value of
        /// 120 places the panel at -120.
        /// </summary>
        private void scrollVert_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.EndScroll)
            {
                int pos = -1 * e.NewValue;
                pnlDetail.Top = pos;
            }
        }

        private void scrollHorz_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.EndScroll)
            {
                int pos = -1 * e.NewValue;
                pnlDetail.Left = pos;
            }
        }

        /// <summary>
        /// Works only for a stored format and after the user confirms. It saves the current crop
        /// fields as that format's crop rectangle and tells the user when the update fails.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(_imageFormatID))
            {
                if (ErrorLogger.ConfirmTrue("Update crop dimensions?"))
                {
                    Rectangle newBoundary = new Rectangle(_CropLeft, _CropTop, _Width, _Height);
                    if (!dam.UpdateCropDimensions(_imageFormatID, newBoundary))
                    {
                        ErrorLogger.Prompt("Sorry, could not update database.");
                    }
                }
            }
        }

        /// <summary>
        /// Zooms in by 25 percent and rebuilds the preview from the rescaled image. Because 1.25 ×
        /// 0.8 = 1, one step in followed by one step out returns to the same ratio.
        /// </summary>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                _zoomRatio = (1.25 * _zoomRatio);
                ZoomImage();
                RemoveCropHandles();
                this.SetupStarterImage();
            }
            catch(Exception)
            {
            }
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                _zoomRatio = (0.8 * _zoomRatio);
                ZoomImage();
                RemoveCropHandles();
                this.SetupStarterImage();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Always scales from _cropOriginalImage rather than the previous zoomed copy, so repeated
        /// zooming does not add up resampling loss. For example, 1000x800 at ratio 1.25 gives
        /// 1250x1000; fractional sizes are truncated. It does nothing before an image is loaded.
        /// </summary>
        private void ZoomImage()
        {
            if (this._cropOriginalImage == null) return;

            Size zoomedSize = new Size((int)(_cropOriginalImage.Width * _zoomRatio), (int)(_cropOriginalImage.Height * _zoomRatio));
            Image zoomedImage = new Bitmap(zoomedSize.Width, zoomedSize.Height);
            Point startPoint = new Point(0, 0);
            Rectangle sourceRegion = new Rectangle(startPoint, _cropOriginalImage.Size);
            Rectangle destRegion = new Rectangle(startPoint, zoomedSize);

            Graphics g = Graphics.FromImage(zoomedImage);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(_cropOriginalImage, destRegion, sourceRegion, GraphicsUnit.Pixel);
            g.Dispose();

            this._cropZoomedImage = zoomedImage;
        }


        #region Variables
        /// <summary>
        /// Chosen from the selected format's Resize and Crop flags; ORIGINAL when neither applies.
        /// </summary>
        private AssetFormatTypes _formatType;

        //these variables should be loaded as
        //a dataset containing the selected
        //image format - displayed in combo box
        private bool _AspectRatio;
        /// <summary>
        /// Hold the format's size in ResizeImage and the crop size in CROP mode; dragging, resizing
        /// the handles and failed crops all overwrite them.
        /// </summary>
        private int _Width;
        private int _Height;
        /// <summary>
        /// Crop origin in the zoomed image's pixels, which are also the detail panel's coordinates;
        /// Save stores the values as they are.
        /// </summary>
        private int _CropLeft;
        private int _CropTop;
        private double _Resolution;
        private string _WatermarkText;
        
        private Library.HollowRectangle clipRect;
        private ResizerHandles _cropSizers;
        /// <summary>
        /// The image as loaded; ZoomImage scales from it, and ReCropImage uses its size when a crop
        /// fails.
        /// </summary>
        private Image _cropOriginalImage;
        /// <summary>
        /// The scaled copy that the preview crops and grays; it equals the original until a zoom
        /// button is pressed.
        /// </summary>
        private Image _cropZoomedImage;
        /// <summary>
        /// True only between a left-button press in CROP mode and its release, or until FormatImage
        /// resets it.
        /// </summary>
        private bool _mouDown;
        private int _mouStartX;
        private int _mouStartY;

        private delegate bool SetupCropImage_Callback();
        #endregion
    }
}
