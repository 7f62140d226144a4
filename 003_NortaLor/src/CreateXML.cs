/*
 * Builds one kind of disk file for a range of sales document numbers and then opens the result. A
 * side bar offers five option items in one option group, with the picking-file option checked at
 * start. A criteria unit holds the from and to numbers. On Create File the range is turned into an
 * array of number strings and passed to the matching SalesOrderProcess call. Any exception during
 * the build goes to HandleError.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using DevComponents.DotNetBar;
using Utilities;
using static Utilities.SharedRoutines;

#endregion

namespace NortaLor
{
    internal sealed class CreateXML : UserControl
    {
        private IContainer components;
        private SideBar sideBar1;
        private SideBarPanelItem sideBarPanelItem1;
        private ButtonItem btn2Tier;
        private PanelEx panelEx1;
        private ButtonX btnOk;
        private SOP_Criteria_Unit soP_Criteria_Unit1;
        private ButtonItem btnCSV_INV;
        private ButtonItem btnCSV_CON;
        private ButtonItem btnPDF_INV;
        private ButtonItem btnPDF_CON;

        /// <summary>
        /// One processor instance serves every click of Create File for the life of the control.
        /// </summary>
        private readonly SalesOrderProcess sop = new SalesOrderProcess(true);

        internal CreateXML()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is built or opened unless the user confirms the prompt.
            if (ErrorLogger.ConfirmTrue(text: "You are about to create disk files. Proceed?"))
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Both bounds arrive as text, so non-numeric entry makes Convert.ToInt64
                    // throw; the catch below handles it. With the designer defaults of "1" and "1"
                    // this yields {"1"}.
                    string[] fileIndexes = ToStringArray(Convert.ToInt64(value: soP_Criteria_Unit1.FromValue),
                        Convert.ToInt64(value: soP_Criteria_Unit1.ToValue));
                    // The options are tested in this order and only the first checked one runs.
                    if (btn2Tier.Checked)
                    {
                        // A null or empty path means there is no file to open.
                        string result = sop.BuildPickingFile(indexes: fileIndexes);
                        if (!string.IsNullOrEmpty(value: result))
                        {
                            OpenFile(path: result);
                        }
                    }
                    else if (btnCSV_INV.Checked)
                    {
                        string result = sop.BuildCSVFile(indexes: fileIndexes, paperType: PaperTypes.Invoice);
                        if (!string.IsNullOrEmpty(value: result))
                        {
                            OpenFile(path: result);
                        }
                    }
                    else if (btnCSV_CON.Checked)
                    {
                        string result = sop.BuildCSVFile(indexes: fileIndexes, paperType: PaperTypes.Consignment);
                        if (!string.IsNullOrEmpty(value: result))
                        {
                            OpenFile(path: result);
                        }
                    }
                    else if (btnPDF_INV.Checked)
                    {
                        // The PDF options spool to file and open the sales spool folder, not a
                        // single file. They do so only when spooling returns true and that folder
                        // exists.
                        if (sop.SpoolDocuments(pIndexes: fileIndexes, paperType: PaperTypes.Invoice,
                                documentType: DocumentTypes.EmailPDF, spoolType: SPOOLTypes.ToFile))
                        {
                            string fPath = SalesSpoolPath;
                            if (CommonRoutines.DirectoryExists(path: fPath))
                            {
                                OpenFile(path: fPath);
                            }
                        }
                    }
                    else if (btnPDF_CON.Checked)
                    {
                        if (sop.SpoolDocuments(pIndexes: fileIndexes, paperType: PaperTypes.Consignment,
                                documentType: DocumentTypes.EmailConPDF, spoolType: SPOOLTypes.ToFile))
                        {
                            string fPath = SalesSpoolPath;
                            if (CommonRoutines.DirectoryExists(path: fPath))
                            {
                                OpenFile(path: fPath);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ex.HandleError();
                }

                // This runs after the catch, so the wait cursor is reset even when the build threw
                // and was handled.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The document numbers from first to last, inclusive, as text (none when last is below first).</summary>
        private static string[] ToStringArray(long first, long last)
        {
            if (last < first) return new string[0];
            // For first 5 and last 7 the array has 7 - 5 + 1 = 3 slots, filled with "5", "6", "7".
            string[] numbers = new string[last - first + 1];
            for (long n = first; n <= last; n++)
            {
                // Subtracting first maps the first number to slot 0.
                numbers[n - first] = n.ToString();
            }
            return numbers;
        }

        private void btnCSV_INV_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is only disposed on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the option side bar docked left and a filling panel holding the criteria unit
        /// and the Create File button. The range defaults to 1 to 1.
        /// </summary>
        private void InitializeComponent()
        {
            sideBar1 = new SideBar();
            sideBarPanelItem1 = new SideBarPanelItem();
            panelEx1 = new PanelEx();
            soP_Criteria_Unit1 = new SOP_Criteria_Unit();
            btnOk = new ButtonX();
            btn2Tier = new ButtonItem();
            btnCSV_INV = new ButtonItem();
            btnCSV_CON = new ButtonItem();
            btnPDF_INV = new ButtonItem();
            btnPDF_CON = new ButtonItem();
            panelEx1.SuspendLayout();
            SuspendLayout();
            //
            // sideBar1
            //
            sideBar1.AccessibleRole = AccessibleRole.ToolBar;
            sideBar1.BorderStyle = eBorderType.None;
            sideBar1.Dock = DockStyle.Left;
            sideBar1.ExpandedPanel = sideBarPanelItem1;
            sideBar1.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.World);
            sideBar1.Location = new Point(0, 0);
            sideBar1.Name = "sideBar1";
            sideBar1.Panels.AddRange(new BaseItem[] { sideBarPanelItem1 });
            sideBar1.Size = new Size(151, 150);
            sideBar1.Style = eDotNetBarStyle.Office2007;
            sideBar1.TabIndex = 0;
            sideBar1.Text = "sideBar1";
            //
            // sideBarPanelItem1
            //
            sideBarPanelItem1.FontBold = true;
            sideBarPanelItem1.Name = "sideBarPanelItem1";
            sideBarPanelItem1.SubItems.AddRange(new BaseItem[]
                { btn2Tier, btnCSV_INV, btnCSV_CON, btnPDF_INV, btnPDF_CON });
            sideBarPanelItem1.Text = "Types of Disk Files";
            //
            // panelEx1
            //
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(soP_Criteria_Unit1);
            panelEx1.Controls.Add(btnOk);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(151, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(219, 150);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;
            //
            // soP_Criteria_Unit1
            //
            soP_Criteria_Unit1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            soP_Criteria_Unit1.BackColor = Color.Transparent;
            soP_Criteria_Unit1.ClosingBracket = false;
            soP_Criteria_Unit1.CriteriaType = CRITERIA_TYPE.DocumentNumber;
            soP_Criteria_Unit1.EnableBrackets = false;
            soP_Criteria_Unit1.EnableEntry2 = true;
            soP_Criteria_Unit1.EnableRelation = false;
            soP_Criteria_Unit1.EnableUserTicks = false;
            soP_Criteria_Unit1.FromValue = "1";
            soP_Criteria_Unit1.LeftMargin = 3;
            soP_Criteria_Unit1.Location = new Point(6, 12);
            soP_Criteria_Unit1.Name = "soP_Criteria_Unit1";
            soP_Criteria_Unit1.OpeningBracket = false;
            soP_Criteria_Unit1.Relation = "And";
            soP_Criteria_Unit1.Selected = true;
            soP_Criteria_Unit1.SelectionEnabled = false;
            soP_Criteria_Unit1.SelectionLabel = "Doc. Number Range";
            soP_Criteria_Unit1.SelectionVisible = true;
            soP_Criteria_Unit1.Size = new Size(204, 76);
            soP_Criteria_Unit1.TabIndex = 2;
            soP_Criteria_Unit1.ToValue = "1";
            //
            // btnOk
            //
            btnOk.AccessibleRole = AccessibleRole.PushButton;
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.ColorTable = eButtonColor.OrangeWithBackground;
            btnOk.Location = new Point(86, 118);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(120, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "Create File";
            btnOk.Click += btnOk_Click;
            //
            // btn2Tier
            //
            btn2Tier.AutoCheckOnClick = true;
            btn2Tier.ButtonStyle = eButtonStyle.ImageAndText;
            btn2Tier.Checked = true;
            btn2Tier.Image = Properties.Resources.xmlLogo;
            btn2Tier.Name = "btn2Tier";
            btn2Tier.OptionGroup = "s";
            btn2Tier.Text = "2-Tier Picking Files";
            //
            // btnCSV_INV
            //
            btnCSV_INV.AutoCheckOnClick = true;
            btnCSV_INV.ButtonStyle = eButtonStyle.ImageAndText;
            btnCSV_INV.Image = Properties.Resources.document_new2;
            btnCSV_INV.Name = "btnCSV_INV";
            btnCSV_INV.OptionGroup = "s";
            btnCSV_INV.Text = "CSV Invoice Link Files";
            btnCSV_INV.Click += btnCSV_INV_Click;
            //
            // btnCSV_CON
            //
            btnCSV_CON.AutoCheckOnClick = true;
            btnCSV_CON.ButtonStyle = eButtonStyle.ImageAndText;
            btnCSV_CON.Image = Properties.Resources.document_new2;
            btnCSV_CON.Name = "btnCSV_CON";
            btnCSV_CON.OptionGroup = "s";
            btnCSV_CON.Text = "CSV Consignment Files";
            //
            // btnPDF_INV
            //
            btnPDF_INV.AutoCheckOnClick = true;
            btnPDF_INV.ButtonStyle = eButtonStyle.ImageAndText;
            btnPDF_INV.Image = Properties.Resources.pdf_16;
            btnPDF_INV.Name = "btnPDF_INV";
            btnPDF_INV.OptionGroup = "s";
            btnPDF_INV.Text = "PDF Invoice Files";
            //
            // btnPDF_CON
            //
            btnPDF_CON.AutoCheckOnClick = true;
            btnPDF_CON.ButtonStyle = eButtonStyle.ImageAndText;
            btnPDF_CON.Image = Properties.Resources.pdf_16;
            btnPDF_CON.Name = "btnPDF_CON";
            btnPDF_CON.OptionGroup = "s";
            btnPDF_CON.Text = "PDF Consignment Files";
            //
            // CreateXML
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(panelEx1);
            Controls.Add(sideBar1);
            Name = "CreateXML";
            Size = new Size(370, 150);
            panelEx1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
