/*
 * A tabbed user control for three routines on selected assets: export to a disk folder, upload to
 * an FTP site, or share by email. Setting SelectedRoutine selects the matching tab and prefills
 * its fields from a DAM_Controller, the shared export path, or the saved share settings. A host
 * reads OkToSave to check the chosen routine's input, then reads MessagePrompt for the reason when
 * the check fails. Read-only properties expose the entered recipients, body, FTP values and
 * folder. SaveSettings writes the share tab's recipients and body to an XML file that LoadSettings
 * reads back.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using EventClasses;
using FocusFAPInterfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Library;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DraraNo;
using Utilities;

#endregion

namespace NortaLor
{
    public class DigitalAsset_FuncUnit : UserControl
    {
        private AssetRoutines _routine;

        /// <summary>
        /// Supplies the stored FTP values copied into ftpLogin1 and the file types offered by the
        /// browse dialog.
        /// </summary>
        private readonly DAM_Controller dam = new DAM_Controller();
        private string _origCategory = String.Empty;
        /// <summary>
        /// Filled only while OkToSave is read, so MessagePrompt describes the most recent check.
        /// </summary>
        private string _msgPrompt = String.Empty;
        private MultipleAssetsProperty _props;

        public DigitalAsset_FuncUnit()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the setter indexes ultraTabControl1.Tabs,
            // which exists only after the designer code runs.
            SelectedRoutine = AssetRoutines.ExportToFolder;
            txtRecipient.TextChanged += txtRecipient_TextChanged;
        }

        public event EventHandler<AssetFunctionEvent> AfterConsumingFiles;
        public event EventHandler<ProgressEvent> ProgressChanged;

        private void txtRecipient_TextChanged(object sender, EventArgs e)
        {
        }

        public string EmailAddress
        {
            get
            {
                // The recipient box is multiline, so each line becomes one list entry; for example
                // "a@x\r\nb@y" is returned as "a@x;b@y".
                return txtRecipient.Text.Replace("\r\n", ";");
            }
        }

        public string EmailBody
        {
            get
            {
                return htmlEntryBox1.ValueHTML;
            }
        }

        public string FTP_Address
        {
            get
            {
                return ftpLogin1.ftpAddress;
            }
        }

        public string FTP_Folder
        {
            get
            {
                return ftpLogin1.ftpFolder;
            }
        }

        public string FTP_User
        {
            get
            {
                return ftpLogin1.ftpUserName;
            }
        }

        public string FTP_Password
        {
            get
            {
                return ftpLogin1.ftpPassword;
            }
        }

        public string SelectedFolder
        {
            get
            {
                return cboFolder.Value;
            }
        }

        public string SelectedCategoryNames
        {
            get
            {
                return _origCategory;
            }

            set
            {
                // The value is always kept locally and forwarded to _props only when that object
                // is non-null.
                _origCategory = value;
                if (_props != null)
                    _props.Categories = _origCategory;
            }
        }

        public AssetRoutines SelectedRoutine
        {
            get
            {
                return _routine;
            }

            set
            {
                _routine = value;
                // The routine's numeric value is used as the tab index, so the enum's order must
                // match the order the tabs are added in InitializeComponent.
                ultraTabControl1.Tabs[(int)_routine].Selected = true;
                switch (value)
                {
                    case AssetRoutines.ExportToFolder:
                        {
                            cboFolder.Value = SharedRoutines.DAM_ExportPath;
                            break;
                        }

                    case AssetRoutines.ShareAsset:
                    {
                        // Set before LoadSettings, so this default body stays when no readable
                        // settings file exists.
                        htmlEntryBox1.ValueRTF = "Please see the attached file(s).";
                        LoadSettings();
                        break;
                    }

                    case AssetRoutines.UploadToFTP:
                    {
                        // Copies the controller's FTP values each time this routine is selected,
                        // replacing anything typed earlier.
                        ftpLogin1.ftpAddress = dam.FTP_Address;
                        ftpLogin1.ftpFolder = dam.FTP_Folder;
                        ftpLogin1.ftpPassword = dam.FTP_Password;
                        ftpLogin1.ftpUserName = dam.FTP_User;
                        break;
                    }
                }
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // A null result ends the handler with nothing added; each returned path is passed to
            // AddToList.
            string[] _files = SharedRoutines.getFilesToOpen(dam.SupportedFileTypes, "", "Open");
            if (_files == null)
                return;
            foreach (string _file in _files)
                AddToList(_file);
        }

        private void AddToList(string file)
        {
        }

        internal bool OkToSave
        {
            get
            {
                // Cleared at the start of each check so a message from an earlier check does not
                // linger.
                _msgPrompt = "";
                switch (SelectedRoutine)
                {
                    case AssetRoutines.ExportToFolder:
                        {
                            // The designer's starting value is "C:\", so an unchanged entry counts
                            // as no folder chosen. Surrounding spaces are trimmed before the
                            // comparison.
                            if (cboFolder.Value.Trim() == @"C:\")
                                _msgPrompt = "No selected disk folder.";
                            return cboFolder.Value.Trim() != @"C:\";
                        }

                    case AssetRoutines.ShareAsset:
                    {
                        // A box holding only whitespace counts as empty.
                        if (txtRecipient.Text.Trim() == string.Empty)
                            _msgPrompt = "No selected email address.";
                        return txtRecipient.Text.Trim() != string.Empty;
                    }

                    case AssetRoutines.UploadToFTP:
                    {
                        if (ftpLogin1.IsValidConnection())
                            return true;
                        // A failed FTP check falls through to the shared false below. A routine
                        // not listed also returns false, with an empty prompt.
                        _msgPrompt = "Invalid FTP connection.";
                        break;
                    }
                }

                return false;
            }
        }

        internal string MessagePrompt
        {
            get
            {
                return _msgPrompt;
            }
        }

        internal void ConsumeFiles()
        {
        }

        private void RaiseProgressChanged(int val, int max, string label)
        {
            // With no subscribers, no ProgressEvent is created.
            if (ProgressChanged != null)
                ProgressChanged(this, new ProgressEvent(val, max, label));
        }

        private void DigitalAsset_FuncUnit_Load(object sender, EventArgs e)
        {
        }

        internal void SaveSettings()
        {
            // Both values are encoded, so the recipients and the RTF markup are stored as element
            // text. LoadSettings gets them back decoded through InnerText.
            string _txt = string.Format("<?xml version=\"1.0\"?><SETTINGS><EMAILS>{0}</EMAILS><BODY>{1}</BODY></SETTINGS>", System.Security.SecurityElement.Escape(txtRecipient.Text), SharedRoutines.HTMLEncode(htmlEntryBox1.ValueRTF));
            CommonRoutines.WriteToFile(SettingsFile, _txt, false);
        }

        string SettingsFile
        {
            get
            {
                return string.Format(@"{0}\DAM_Share_Settings.xml", CommonRoutines.getDirectory("", false));
            }
        }

        void LoadSettings()
        {
            try
            {
                System.Xml.XmlDocument _doc = new System.Xml.XmlDocument();
                // A null resolver means external resources named in the file are not fetched while
                // it loads.
                _doc.XmlResolver = null;
                _doc.Load(SettingsFile);
                System.Xml.XmlElement _root = _doc.DocumentElement;
                // Both values are read before either control is changed. A missing file, malformed
                // XML or an absent node throws into the empty catch, which leaves both controls
                // untouched.
                string _emails = (_root.SelectSingleNode("EMAILS")).InnerText;
                string _body = (_root.SelectSingleNode("BODY")).InnerText;
                htmlEntryBox1.ValueRTF = _body;
                txtRecipient.Text = _emails;
            }
            catch
            {
            }
        }

        #region

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private EntryPack cboFolder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private FTPLogin ftpLogin1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRecipient;
        private HTMLEntryBox htmlEntryBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the pages to ultraTabControl1 in the order folder, FTP, email, which is the order
        /// SelectedRoutine relies on. The folder and FTP pages start off-screen at -10000; the
        /// email page starts at the origin.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalAsset_FuncUnit));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            cboFolder = new EntryPack();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ftpLogin1 = new FTPLogin();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            htmlEntryBox1 = new HTMLEntryBox();
            txtRecipient = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            imageList1 = new System.Windows.Forms.ImageList(components);
            ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ultraTabPageControl1.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl1)).BeginInit();
            ultraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(ultraLabel1);
            ultraTabPageControl1.Controls.Add(cboFolder);
            ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(550, 416);
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(15, 30);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(318, 58);
            ultraLabel1.TabIndex = 1;
            ultraLabel1.Text = "You are about to export selected assets to a specified folder. Please select the required folder from the entry below:";
            // 
            // cboFolder
            // 
            cboFolder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right);
            cboFolder.AutoSizeBox = true;
            cboFolder.AutoSort = true;
            cboFolder.BackColor = System.Drawing.Color.Transparent;
            cboFolder.Canceled = false;
            cboFolder.CheckList = false;
            cboFolder.Customizable = false;
            cboFolder.DataFieldName = "";
            cboFolder.DataFieldType = FieldType.file;
            cboFolder.DataTableName = "";
            cboFolder.DecimalPlaces = 2;
            cboFolder.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            cboFolder.EditorLeftMargin = 91;
            cboFolder.EditorTopMargin = 20;
            cboFolder.FieldType = InputPrompt.EntryType._Directory;
            cboFolder.FileFilter = "All File (*.*)|*.*";
            cboFolder.FileSelectionType = FileSelectorType.Windows;
            cboFolder.FinderCriteriaFieldNames = null;
            cboFolder.FinderType = FinderPadType._NotSet;
            cboFolder.InitialFolder = @"C:\";
            cboFolder.ISBN_Type = ISBN_Types._10;
            cboFolder.Items = new Tupple[] { };
            cboFolder.Key = null;
            cboFolder.LabelText = "Select Folder:";
            cboFolder.LabelVisible = true;
            cboFolder.ListColumnSortable = false;
            cboFolder.ListColumnTitle = "";
            cboFolder.ListOnlyView = false;
            cboFolder.Location = new System.Drawing.Point(15, 364);
            cboFolder.LookupAutoSearchFields = new string[] { };
            cboFolder.LookupCanCreate = false;
            cboFolder.LookupField1 = "";
            cboFolder.LookupField2 = "";
            cboFolder.LookupFilter = "";
            cboFolder.LookupOtherFields = null;
            cboFolder.LookupTable = "";
            cboFolder.MaximumLength = 50;
            cboFolder.MultiLineText = false;
            cboFolder.Name = "cboFolder";
            cboFolder.NumericMask = "";
            cboFolder.NumericMaximum = 2147483647L;
            cboFolder.NumericMinimum = -2147483647L;
            cboFolder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboFolder.Orientation = Library.Orientation.Horizontal;
            cboFolder.ReadOnly = false;
            cboFolder.SelectedIndex = -1;
            cboFolder.Size = new System.Drawing.Size(519, 40);
            cboFolder.TabIndex = 0;
            cboFolder.TooltipText = "";
            cboFolder.Value = @"C:\";
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ftpLogin1);
            ultraTabPageControl2.Controls.Add(ultraLabel2);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(550, 416);
            // 
            // ftpLogin1
            // 
            ftpLogin1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right);
            ftpLogin1.BackColor = System.Drawing.Color.Transparent;
            ftpLogin1.ftpAddress = "ftp.";
            ftpLogin1.ftpFolder = "/www/";
            ftpLogin1.ftpPassword = "";
            ftpLogin1.ftpUserName = "";
            ftpLogin1.Location = new System.Drawing.Point(23, 96);
            ftpLogin1.Name = "ftpLogin1";
            ftpLogin1.ReadOnly = true;
            ftpLogin1.Size = new System.Drawing.Size(507, 152);
            ftpLogin1.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(23, 32);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(387, 58);
            ultraLabel2.TabIndex = 2;
            ultraLabel2.Text = "You are about to send digital files of selected assets to a specified FTP site. You may ensure the validity of the FTP protocol by clicking on the \"Test Connection\" button.";
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(htmlEntryBox1);
            ultraTabPageControl3.Controls.Add(txtRecipient);
            ultraTabPageControl3.Controls.Add(ultraLabel3);
            ultraTabPageControl3.Controls.Add(labelX1);
            ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(550, 416);
            // 
            // htmlEntryBox1
            // 
            htmlEntryBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            htmlEntryBox1.BackColor = System.Drawing.Color.Transparent;
            htmlEntryBox1.Caption = "Message Body (HTML)";
            htmlEntryBox1.EditorMode = HTMLMode._FormEdit;
            htmlEntryBox1.InEditMode = false;
            htmlEntryBox1.Location = new System.Drawing.Point(6, 128);
            htmlEntryBox1.Name = "htmlEntryBox1";
            htmlEntryBox1.Size = new System.Drawing.Size(535, 282);
            htmlEntryBox1.TabIndex = 8;
            htmlEntryBox1.UserModified = false;
            htmlEntryBox1.ValueRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            htmlEntryBox1.VisibleBrowserTab = false;
            // 
            // txtRecipient
            // 
            txtRecipient.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            txtRecipient.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
            txtRecipient.Location = new System.Drawing.Point(6, 79);
            txtRecipient.Multiline = true;
            txtRecipient.Name = "txtRecipient";
            txtRecipient.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            txtRecipient.Size = new System.Drawing.Size(535, 43);
            txtRecipient.TabIndex = 7;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(6, 15);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(387, 38);
            ultraLabel3.TabIndex = 2;
            ultraLabel3.Text = "You are about to share digital files of selected assets with other email users. Please specify the required email recipients and message body.";
            // 
            // labelX1
            // 
            labelX1.AutoSize = true;
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(6, 59);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(76, 15);
            labelX1.TabIndex = 9;
            labelX1.Text = "Mail recipients:";
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "blank_16.gif");
            // 
            // ultraTabControl1
            // 
            ultraTabControl1.Controls.Add(ultraTabSharedControlsPage1);
            ultraTabControl1.Controls.Add(ultraTabPageControl1);
            ultraTabControl1.Controls.Add(ultraTabPageControl2);
            ultraTabControl1.Controls.Add(ultraTabPageControl3);
            ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            ultraTabControl1.Name = "ultraTabControl1";
            ultraTabControl1.SharedControlsPage = ultraTabSharedControlsPage1;
            ultraTabControl1.Size = new System.Drawing.Size(550, 416);
            ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005IDE;
            ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(550, 416);
            // 
            // DigitalAsset_FuncUnit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(ultraTabControl1);
            Name = "DigitalAsset_FuncUnit";
            Size = new System.Drawing.Size(550, 416);
            Load += DigitalAsset_FuncUnit_Load;
            ultraTabPageControl1.ResumeLayout(false);
            ultraTabPageControl2.ResumeLayout(false);
            ultraTabPageControl3.ResumeLayout(false);
            ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl1)).EndInit();
            ultraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
