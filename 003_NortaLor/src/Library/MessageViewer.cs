/*
 * Shows a message header of sender, date and time labels beside an icon, above a body area.
 * Setting Body disposes the previous body control, clears the panel and builds a new one. When
 * IsRSS is true the new body is a read-only HTML editor; otherwise it is a read-only RichTextBox
 * that tries the text as RTF and falls back to plain text. IsRSS is read only at that moment, so
 * it must be set before Body to take effect. InitializeComponent builds the fixed layout and the
 * image list that the constructor draws the icon from.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using onlyconnect;
using NortaLor.Properties;

namespace Library
{
    public class MessageViewer : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Read only inside the Body setter; changing it later does not rebuild the body already
        /// shown.
        /// </summary>
        private bool _isRSS;
        /// <summary>
        /// Kept so the next Body assignment can dispose the control it replaces.
        /// </summary>
        private Control _bodyCTRL;        
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private UltraLabel lblTime;
        private UltraLabel lblDate;
        private UltraLabel lblFrom;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlGO;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnBack;
        private DevComponents.DotNetBar.ButtonItem btnForward;
        private System.Windows.Forms.ImageList imageList1;        
        private System.ComponentModel.IContainer components;        

        public MessageViewer()
        {
            //
            // Required for Windows.NET Form Designer support
            //
            InitializeComponent();
            // Needs InitializeComponent to have run first, since imageList1 and its single image
            // are loaded there from resources.
            pictureBox1.Image = imageList1.Images[0];
        }

        public bool IsRSS
        {
            get
            {
                return (this._isRSS);
            }
            set
            {
                _isRSS = value;
            }
        }
        #region Public member
        internal string Body
        {
            set
            {
                // Disposing a WinForms control also removes it from its parent, and the Clear
                // below removes anything else left in panel1.
                if (_bodyCTRL != null)
                    _bodyCTRL.Dispose();
                panel1.Controls.Clear();
                if (_isRSS)
                {
                    HtmlEditor htmlEdit = new HtmlEditor();

                    // paste settings
                    htmlEdit.DefaultComposeSettings.BackColor = System.Drawing.Color.White;                    
                    // Compose settings are applied before the editor is added to panel1 and before
                    // the document is loaded.
                    htmlEdit.DefaultComposeSettings.DefaultFont = new System.Drawing.Font("Arial", 10);
                    htmlEdit.DefaultComposeSettings.Enabled = false;
                    htmlEdit.DefaultComposeSettings.ForeColor = System.Drawing.Color.Black;
                    htmlEdit.DefaultPreamble = EncodingType.Unicode;
                    htmlEdit.DocumentEncoding = EncodingType.UTF8;
                    htmlEdit.IsActivationEnabled =false;                    
                    htmlEdit.IsActiveContentEnabled = false;
                    htmlEdit.IsContextMenuEnabled = false;
                    htmlEdit.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
                    htmlEdit.SelectionBackColor = System.Drawing.Color.Empty;
                    htmlEdit.SelectionBullets = false;                    
                    htmlEdit.SelectionFont = null;
                    htmlEdit.SelectionForeColor = System.Drawing.Color.Empty;
                    htmlEdit.SelectionNumbering = false;

                    this._bodyCTRL = htmlEdit;
                    pnlGO.Visible = false;
                    htmlEdit.Dock = DockStyle.Fill;
                    panel1.Controls.Add(htmlEdit);
                    // The document is loaded only after the editor is docked and added to panel1.
                    htmlEdit.LoadDocument(value);
                }
                else
                {
                    RichTextBox rtb = new System.Windows.Forms.RichTextBox();
                    this._bodyCTRL = rtb;
                    pnlGO.Visible = false;
                    rtb.Dock = DockStyle.Fill;
                    rtb.ReadOnly = true;
                    rtb.BorderStyle = BorderStyle.None;
                    panel1.Controls.Add(rtb);
                    try
                    {
                        // The Rtf setter throws ArgumentException for text that is not valid RTF,
                        // so input such as plain "hello" lands in the catch and is shown through
                        // Text.
                        rtb.Rtf = value.ToString();
                    }
                    catch (Exception)
                    {
                        rtb.Text = value.ToString();
                    }
                }
            }
        }

        public string From
        {
            get
            {
                return this.lblFrom.Text;
            }
            set
            {
                lblFrom.Text = value;
            }
        }

        public DateTime Date
        {
            get
            {
                // Parses the label text with the current culture; the setter writes the day as two
                // digits, the full month name and a four-digit year, so the time of day is lost.
                // If Date is read before being set, the designer text "00/00/0000" makes
                // Convert.ToDateTime throw FormatException.
                return Convert.ToDateTime(this.lblDate.Text);
            }
            set
            {
                lblDate.Text = value.ToString("dd MMMM yyyy");
            }
        }

        public string Time
        {
            get
            {
                return this.lblTime.Text;
            }
            set
            {
                // Stored as free text with no format check, unlike Date.
                lblTime.Text = value;
            }
        }
        #endregion

        #region Control Events
        private void panelEx1_Click(object sender, System.EventArgs e)
        {

        }

        private void MessageViewer_Load(object sender, System.EventArgs e)
        {
            // FindForm is null until the control sits on a form. Clearing CancelButton removes the
            // form's cancel button for good, so Escape no longer clicks a button on that form.
            if (this.FindForm() != null)
                this.FindForm().CancelButton = null;
        }
        #endregion	

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container, which owns imageList1, is disposed here;
            // base.Dispose takes care of child controls, including the current body control.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageViewer));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlGO = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnBack = new DevComponents.DotNetBar.ButtonItem();
            this.btnForward = new DevComponents.DotNetBar.ButtonItem();
            this.lblTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1.SuspendLayout();
            this.pnlGO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.pnlGO);
            this.panelEx1.Controls.Add(this.lblTime);
            this.panelEx1.Controls.Add(this.lblDate);
            this.panelEx1.Controls.Add(this.lblFrom);
            this.panelEx1.Controls.Add(this.ultraLabel3);
            this.panelEx1.Controls.Add(this.ultraLabel2);
            this.panelEx1.Controls.Add(this.ultraLabel1);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.pictureBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(536, 466);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Click += new System.EventHandler(this.panelEx1_Click);
            // 
            // pnlGO
            // 
            this.pnlGO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGO.Controls.Add(this.bar1);
            this.pnlGO.Location = new System.Drawing.Point(477, 46);
            this.pnlGO.Name = "pnlGO";
            this.pnlGO.Size = new System.Drawing.Size(56, 21);
            this.pnlGO.TabIndex = 16;
            this.pnlGO.Visible = false;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBack,
            this.btnForward});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(56, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnBack
            // 
            this.btnBack.Image = global::NortaLor.Properties.Resources.left_black;
            this.btnBack.Name = "btnBack";
            this.btnBack.Text = "<-";
            this.btnBack.Tooltip = "Go back";
            // 
            // btnForward
            // 
            this.btnForward.Image = global::NortaLor.Properties.Resources.right_black;
            this.btnForward.Name = "btnForward";
            this.btnForward.Text = "->";
            this.btnForward.Tooltip = "Go forward";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(126, 48);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(48, 14);
            this.lblTime.TabIndex = 15;
            this.lblTime.Text = "00:00:00";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(126, 29);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 14);
            this.lblDate.TabIndex = 14;
            this.lblDate.Text = "00/00/0000";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(126, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(67, 14);
            this.lblFrom.TabIndex = 13;
            this.lblFrom.Text = "....................";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(86, 49);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 14);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Time:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(86, 29);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(31, 14);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Date:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(86, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(34, 14);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "From:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(2, 70);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(532, 394);
            this.panel1.TabIndex = 9;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(2, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "message2_48.png");
            // 
            // MessageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Name = "MessageViewer";
            this.Size = new System.Drawing.Size(536, 466);
            this.Load += new System.EventHandler(this.MessageViewer_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlGO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion	
    }
}
