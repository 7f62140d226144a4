/*
 * Sets up part of the options screen: tracking output naming and record selection, status stages
 * with their field menu, inbox and outbox folders, and the FTP address.
 */
#region

using System;
using System.Drawing;
using System.ComponentModel;
using system = System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using EventClasses;
using FocusFAPInterfaces;
using Library;

#endregion

namespace NortaLor
{
    internal sealed partial class EWI_Options : UserControl
    {
        /// <summary>
        /// Images and dropdown items load from the EWI_Options resources, and the only event wired
        /// here is btnSample's Click.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new ComponentResourceManager(typeof(EWI_Options));
            var editorButton4 = new EditorButton();
            ultraLabel10.TabIndex = 10;
            ultraLabel10.Text = "File-Naming convention...";
            fileNameDefinition5.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            fileNameDefinition5.BackColor = Color.Transparent;
            fileNameDefinition5.EnabledExtension = true;
            fileNameDefinition5.EnabledJulianDate = true;
            fileNameDefinition5.EnabledOrdinalDate = true;
            fileNameDefinition5.EnabledSequenceNumbers = true;
            fileNameDefinition5.Extension = "";
            fileNameDefinition5.Location = new Point(13, 32);
            fileNameDefinition5.Name = "fileNameDefinition5";
            fileNameDefinition5.OptionsBorder = true;
            fileNameDefinition5.Prefix = "";
            fileNameDefinition5.PrefixBoxWidth = 278;
            fileNameDefinition5.PrefixMaximumLength = 15;
            fileNameDefinition5.Size = new Size(702, 26);
            fileNameDefinition5.TabIndex = 9;
            fileNameDefinition5.UseCalendarDate = false;
            fileNameDefinition5.UseJulianDate = false;
            fileNameDefinition5.UseOrdinalDate = false;
            fileNameDefinition5.UseSequenceNumbers = true;
            fileNameDefinition5.Value = "[SEQUENCE_NUMBER].";
            fileNameDefinition5.VisibleCalendarDate = false;
            fileNameDefinition5.VisibleExtension = true;
            fileNameDefinition5.VisibleJulianDate = false;
            fileNameDefinition5.VisibleOrdinalDate = false;
            fileNameDefinition5.VisibleSequenceNumbers = true;
            ultraTabPageControl9.Controls.Add(mrSTKformat);
            ultraTabPageControl9.Location = new Point(-10000, -10000);
            ultraTabPageControl9.Name = "ultraTabPageControl9";
            ultraTabPageControl9.Size = new Size(717, 272);
            mrSTKformat.BackColor = Color.Transparent;
            mrSTKformat.Cursor = Cursors.Default;
            mrSTKformat.Dock = DockStyle.Fill;
            mrSTKformat.FeedType = EWI_FeedTypes.STOCK;
            mrSTKformat.Location = new Point(0, 0);
            mrSTKformat.Name = "mrSTKformat";
            mrSTKformat.Size = new Size(717, 272);
            mrSTKformat.TabIndex = 2;
            ultraTabPageControl10.Controls.Add(panel3);
            ultraTabPageControl10.Location = new Point(1, 20);
            ultraTabPageControl10.Name = "ultraTabPageControl10";
            ultraTabPageControl10.Size = new Size(717, 272);
            panel3.Controls.Add(linkLabel4);
            panel3.Controls.Add(txtCriteriaTRK);
            panel3.Controls.Add(radCriteriaTRK);
            panel3.Controls.Add(radioButton6);
            panel3.Controls.Add(txtLastDateTRK_OUT);
            panel3.Controls.Add(txtLastNoTRK_OUT);
            panel3.Controls.Add(ultraLabel7);
            panel3.Controls.Add(ultraLabel8);
            panel3.Controls.Add(fileNameDefinition4);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(717, 272);
            panel3.TabIndex = 1;
            linkLabel4.AutoSize = true;
            linkLabel4.Location = new Point(101, 60);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new Size(52, 13);
            linkLabel4.TabIndex = 19;
            linkLabel4.Text = "File name";
            //
            //txtCriteriaTRK
            //
            txtCriteriaTRK.AllowAutoHide = true;
            txtCriteriaTRK.AllowAutoSearch = true;
            var appearance7 = new Infragistics.Win.Appearance();
            appearance7.BackColor = SystemColors.GradientInactiveCaption;
            txtCriteriaTRK.Appearance = appearance7;
            txtCriteriaTRK.AutoSearchFields = new string[1];
            txtCriteriaTRK.AutoSize = false;
            txtCriteriaTRK.BackColor = SystemColors.GradientInactiveCaption;
            txtCriteriaTRK.BorderStyle =
                Infragistics.Win.UIElementBorderStyle.None;
            var appearance5 = new Infragistics.Win.Appearance();
            appearance5.Image = (resources.GetObject("appearance6.Image"));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton4.Appearance = appearance5;
            editorButton4.Width = 22;
            txtCriteriaTRK.ButtonsRight.Add(editorButton4);
            txtCriteriaTRK.CanCreateNew = false;
            txtCriteriaTRK.Code_Field = null;
            txtCriteriaTRK.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            txtCriteriaTRK.DropDownHeight = 400;
            txtCriteriaTRK.DropDownList = true;
            txtCriteriaTRK.FinderType = FinderPadType.Single_Select;
            txtCriteriaTRK.IsModified = false;
            txtCriteriaTRK.Location = new Point(87, 111);
            txtCriteriaTRK.Name = "txtCriteriaTRK";
            txtCriteriaTRK.Other_Fields = null;
            txtCriteriaTRK.ReadOnly = true;
            txtCriteriaTRK.Record_Filter = null;
            txtCriteriaTRK.Size = new Size(308, 19);
            txtCriteriaTRK.TabIndex = 17;
            txtCriteriaTRK.Table_Name = "eComm_Tracker";
            txtCriteriaTRK.Title_Field = null;
            //
            //radCriteriaTRK
            //
            radCriteriaTRK.AutoSize = true;
            radCriteriaTRK.Location = new Point(10, 111);
            radCriteriaTRK.Name = "radCriteriaTRK";
            radCriteriaTRK.Size = new Size(81, 17);
            radCriteriaTRK.TabIndex = 16;
            radCriteriaTRK.Text = "Use criteria:";
            radCriteriaTRK.UseVisualStyleBackColor = true;
            //
            //radioButton6
            //
            radioButton6.AutoSize = true;
            radioButton6.Checked = true;
            radioButton6.Location = new Point(10, 88);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new Size(172, 17);
            radioButton6.TabIndex = 15;
            radioButton6.TabStop = true;
            radioButton6.Text = "Use records not yet processed.";
            radioButton6.UseVisualStyleBackColor = true;
            //
            //txtLastDateTRK_OUT
            //
            txtLastDateTRK_OUT.AutoSizeBox = true;
            txtLastDateTRK_OUT.AutoSort = true;
            txtLastDateTRK_OUT.BackColor = Color.Transparent;
            txtLastDateTRK_OUT.Canceled = false;
            txtLastDateTRK_OUT.CheckList = false;
            txtLastDateTRK_OUT.ContentOrientation = Library.Orientation.A_normal;
            txtLastDateTRK_OUT.Customizable = false;
            txtLastDateTRK_OUT.DataFieldName = "";
            txtLastDateTRK_OUT.DataFieldType = FieldType.Text;
            txtLastDateTRK_OUT.DataTableName = "";
            txtLastDateTRK_OUT.DecimalPlaces = 2;
            txtLastDateTRK_OUT.DefaultControlSize = new Size(476, 172);
            txtLastDateTRK_OUT.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtLastDateTRK_OUT.DropdownItems")));
            txtLastDateTRK_OUT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            txtLastDateTRK_OUT.DropDownWidth = 0;
            txtLastDateTRK_OUT.EditorLeftMargin = 80;
            txtLastDateTRK_OUT.EditorTopMargin = 15;
            txtLastDateTRK_OUT.FieldType = InputPrompt.EntryType.List;
            txtLastDateTRK_OUT.FileFilter = "All File (*.*)|*.*";
            txtLastDateTRK_OUT.FileSelectionType = FileSelectorType.File;
            txtLastDateTRK_OUT.FinderCriteriaFieldNames = null;
            txtLastDateTRK_OUT.FinderType = FinderPadType.None;
            txtLastDateTRK_OUT.InitialFolder = "C:\\";
            txtLastDateTRK_OUT.ISBN_Type = ISBN_Types.NONE;
            txtLastDateTRK_OUT.Items = new Tupple[]
                                            {
                                            };
            txtLastDateTRK_OUT.Key = null;
            txtLastDateTRK_OUT.LabelText = "Last File Date:";
            txtLastDateTRK_OUT.LabelVisible = true;
            txtLastDateTRK_OUT.ListColumnSortable = false;
            txtLastDateTRK_OUT.ListColumnTitle = "";
            txtLastDateTRK_OUT.ListColumnWidth = 0;
            txtLastDateTRK_OUT.ListItemImage = ((Image)(resources.GetObject("txtLastDateTRK_OUT.ListItemImage")));
            txtLastDateTRK_OUT.ListMultiSelection = true;
            txtLastDateTRK_OUT.ListOnlyView = false;
            txtLastDateTRK_OUT.Location = new Point(183, 151);
            txtLastDateTRK_OUT.LookupAsPopupList = false;
            txtLastDateTRK_OUT.LookupAutoSearchFields = new string[]
                                                            {
                                                            };
            txtLastDateTRK_OUT.LookupCanCreate = false;
            txtLastDateTRK_OUT.LookupField1 = "";
            txtLastDateTRK_OUT.LookupField2 = "";
            txtLastDateTRK_OUT.LookupFilter = "";
            txtLastDateTRK_OUT.LookupOtherFields = null;
            txtLastDateTRK_OUT.LookupTable = "";
            txtLastDateTRK_OUT.MaximumLength = 50;
            txtLastDateTRK_OUT.MultiLineText = false;
            txtLastDateTRK_OUT.Name = "txtLastDateTRK_OUT";
            txtLastDateTRK_OUT.NumericMask = "";
            txtLastDateTRK_OUT.NumericMaximum = 999999999L;
            txtLastDateTRK_OUT.NumericMinimum = 0L;
            txtLastDateTRK_OUT.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            txtLastDateTRK_OUT.Orientation = Library.Orientation.A_normal;
            txtLastDateTRK_OUT.ReadOnly = false;
            txtLastDateTRK_OUT.RestrictedChars = "";
            txtLastDateTRK_OUT.SelectedIndex = -1;
            txtLastDateTRK_OUT.Size = new Size(212, 21);
            txtLastDateTRK_OUT.TabIndex = 14;
            txtLastDateTRK_OUT.TooltipText = "";
            txtLastDateTRK_OUT.TreeItems = null;
            txtLastDateTRK_OUT.Value = "0";
            txtLastDateTRK_OUT.Visible_FileBox_AddButton = false;
            //
            //txtLastNoTRK_OUT
            //
            txtLastNoTRK_OUT.AutoSizeBox = true;
            txtLastNoTRK_OUT.AutoSort = true;
            txtLastNoTRK_OUT.BackColor = Color.Transparent;
            txtLastNoTRK_OUT.Canceled = false;
            txtLastNoTRK_OUT.CheckList = false;
            txtLastNoTRK_OUT.ContentOrientation = Library.Orientation.A_normal;
            txtLastNoTRK_OUT.Customizable = false;
            txtLastNoTRK_OUT.DataFieldName = "";
            txtLastNoTRK_OUT.DataFieldType = FieldType.Text;
            txtLastNoTRK_OUT.DataTableName = "";
            txtLastNoTRK_OUT.DecimalPlaces = 2;
            txtLastNoTRK_OUT.DefaultControlSize = new Size(476, 172);
            txtLastNoTRK_OUT.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtLastNoTRK_OUT.DropdownItems")));
            txtLastNoTRK_OUT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            txtLastNoTRK_OUT.DropDownWidth = 0;
            txtLastNoTRK_OUT.EditorLeftMargin = 80;
            txtLastNoTRK_OUT.EditorTopMargin = 15;
            txtLastNoTRK_OUT.FieldType = InputPrompt.EntryType.Numeric;
            txtLastNoTRK_OUT.FileFilter = "All File (*.*)|*.*";
            txtLastNoTRK_OUT.FileSelectionType = FileSelectorType.File;
            txtLastNoTRK_OUT.FinderCriteriaFieldNames = null;
            txtLastNoTRK_OUT.FinderType = FinderPadType.None;
            txtLastNoTRK_OUT.InitialFolder = "C:\\";
            txtLastNoTRK_OUT.ISBN_Type = ISBN_Types.NONE;
            txtLastNoTRK_OUT.Items = new Tupple[]
                                          {
                                          };
            txtLastNoTRK_OUT.Key = null;
            txtLastNoTRK_OUT.LabelText = "Last File No:";
            txtLastNoTRK_OUT.LabelVisible = true;
            txtLastNoTRK_OUT.ListColumnSortable = false;
            txtLastNoTRK_OUT.ListColumnTitle = "";
            txtLastNoTRK_OUT.ListColumnWidth = 0;
            txtLastNoTRK_OUT.ListItemImage = ((Image)(resources.GetObject("txtLastNoTRK_OUT.ListItemImage")));
            txtLastNoTRK_OUT.ListMultiSelection = true;
            txtLastNoTRK_OUT.ListOnlyView = false;
            txtLastNoTRK_OUT.Location = new Point(10, 151);
            txtLastNoTRK_OUT.LookupAsPopupList = false;
            txtLastNoTRK_OUT.LookupAutoSearchFields = new string[]
                                                          {
                                                          };
            txtLastNoTRK_OUT.LookupCanCreate = false;
            txtLastNoTRK_OUT.LookupField1 = "";
            txtLastNoTRK_OUT.LookupField2 = "";
            txtLastNoTRK_OUT.LookupFilter = "";
            txtLastNoTRK_OUT.LookupOtherFields = null;
            txtLastNoTRK_OUT.LookupTable = "";
            txtLastNoTRK_OUT.MaximumLength = 50;
            txtLastNoTRK_OUT.MultiLineText = false;
            txtLastNoTRK_OUT.Name = "txtLastNoTRK_OUT";
            txtLastNoTRK_OUT.NumericMask = "";
            txtLastNoTRK_OUT.NumericMaximum = 999999999L;
            txtLastNoTRK_OUT.NumericMinimum = 0L;
            txtLastNoTRK_OUT.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            txtLastNoTRK_OUT.Orientation = Library.Orientation.A_normal;
            txtLastNoTRK_OUT.ReadOnly = false;
            txtLastNoTRK_OUT.RestrictedChars = "";
            txtLastNoTRK_OUT.SelectedIndex = -1;
            txtLastNoTRK_OUT.Size = new Size(167, 21);
            txtLastNoTRK_OUT.TabIndex = 13;
            txtLastNoTRK_OUT.TooltipText = "";
            txtLastNoTRK_OUT.TreeItems = null;
            txtLastNoTRK_OUT.Value = "0";
            txtLastNoTRK_OUT.Visible_FileBox_AddButton = false;
            //
            //ultraLabel7
            //
            ultraLabel7.AutoSize = true;
            ultraLabel7.Location = new Point(28, 59);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new Size(67, 14);
            ultraLabel7.TabIndex = 11;
            ultraLabel7.Text = "Sample File:";
            //
            //ultraLabel8
            //
            ultraLabel8.AutoSize = true;
            ultraLabel8.Font = new Font("Verdana", 8.25f,
                                         FontStyle.Bold, GraphicsUnit.Point,
                                         (byte)(0));
            ultraLabel8.Location = new Point(7, 9);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new Size(168, 15);
            ultraLabel8.TabIndex = 10;
            ultraLabel8.Text = "File-Naming convention...";
            fileNameDefinition4.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            fileNameDefinition4.BackColor = Color.Transparent;
            fileNameDefinition4.EnabledExtension = true;
            fileNameDefinition4.EnabledJulianDate = true;
            fileNameDefinition4.EnabledOrdinalDate = true;
            fileNameDefinition4.EnabledSequenceNumbers = false;
            fileNameDefinition4.Extension = "";
            fileNameDefinition4.Location = new Point(10, 29);
            fileNameDefinition4.Name = "fileNameDefinition4";
            fileNameDefinition4.OptionsBorder = true;
            fileNameDefinition4.Prefix = "";
            fileNameDefinition4.PrefixBoxWidth = 280;
            fileNameDefinition4.PrefixMaximumLength = 15;
            fileNameDefinition4.Size = new Size(704, 26);
            fileNameDefinition4.TabIndex = 9;
            fileNameDefinition4.UseCalendarDate = false;
            fileNameDefinition4.UseJulianDate = false;
            fileNameDefinition4.UseOrdinalDate = false;
            fileNameDefinition4.UseSequenceNumbers = true;
            fileNameDefinition4.Value = "[SEQUENCE_NUMBER].";
            fileNameDefinition4.VisibleCalendarDate = false;
            fileNameDefinition4.VisibleExtension = true;
            fileNameDefinition4.VisibleJulianDate = false;
            fileNameDefinition4.VisibleOrdinalDate = false;
            fileNameDefinition4.VisibleSequenceNumbers = true;
            ultraTabPageControl11.Controls.Add(tabStatuses);
            ultraTabPageControl11.Controls.Add(splitter2);
            ultraTabPageControl11.Controls.Add(itemPanel2);
            ultraTabPageControl11.Controls.Add(bar1);
            ultraTabPageControl11.Location = new Point(-10000, -10000);
            ultraTabPageControl11.Name = "ultraTabPageControl11";
            ultraTabPageControl11.Size = new Size(717, 272);
            tabStatuses.Controls.Add(
                ultraTabSharedControlsPage6);
            tabStatuses.Controls.Add(ultraTabPageControl12);
            tabStatuses.Controls.Add(ultraTabPageControl13);
            tabStatuses.Controls.Add(ultraTabPageControl14);
            tabStatuses.Dock = DockStyle.Fill;
            tabStatuses.Location = new Point(153, 25);
            tabStatuses.Name = "tabStatuses";
            tabStatuses.SharedControlsPage = ultraTabSharedControlsPage6;
            tabStatuses.Size = new Size(564, 247);
            tabStatuses.Style =
                Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            tabStatuses.TabIndex = 0;
            var ultraTab2 = new UltraTab();
            var ultraTab3 = new UltraTab();
            var ultraTab4 = new UltraTab();
            ultraTab2.TabPage = ultraTabPageControl12;
            ultraTab2.Text = "Acknowledgment";
            ultraTab3.TabPage = ultraTabPageControl13;
            ultraTab3.Text = "Invoicing Stage";
            ultraTab4.TabPage = ultraTabPageControl14;
            ultraTab4.Text = "Despatch Stage";
            tabStatuses.Tabs.AddRange(new UltraTab[]
        {
          ultraTab2,
          ultraTab3,
          ultraTab4
        });
            tabStatuses.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            ultraTabSharedControlsPage6.Location = new Point(-10000, -10000);
            ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
            ultraTabSharedControlsPage6.Size = new Size(564, 247);
            splitter2.Location = new Point(149, 25);
            splitter2.Name = "splitter2";
            splitter2.Size = new Size(4, 247);
            splitter2.TabIndex = 4;
            splitter2.TabStop = false;
            itemPanel2.BackgroundStyle.BackColor2SchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            itemPanel2.BackgroundStyle.BackColorGradientAngle = 90;
            itemPanel2.BackgroundStyle.BackColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            itemPanel2.BackgroundStyle.BorderBottom =
                DevComponents.DotNetBar.eStyleBorderType.Solid;
            itemPanel2.BackgroundStyle.BorderBottomWidth = 1;
            itemPanel2.BackgroundStyle.BorderColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            itemPanel2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            itemPanel2.BackgroundStyle.BorderLeftWidth = 1;
            itemPanel2.BackgroundStyle.BorderRight =
                DevComponents.DotNetBar.eStyleBorderType.Solid;
            itemPanel2.BackgroundStyle.BorderRightWidth = 1;
            itemPanel2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            itemPanel2.BackgroundStyle.BorderTopWidth = 1;
            itemPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            itemPanel2.ContainerControlProcessDialogKey = true;
            itemPanel2.Dock = DockStyle.Left;
            itemPanel2.DragDropSupport = true;
            itemPanel2.Items.AddRange(new BaseItem[]
        {
          btnStageACK,
          btnStageINV,
          btnStageDES
        });
            itemPanel2.LayoutOrientation =
                DevComponents.DotNetBar.eOrientation.Vertical;
            itemPanel2.Location = new Point(0, 25);
            itemPanel2.Name = "itemPanel2";
            itemPanel2.Size = new Size(149, 247);
            itemPanel2.TabIndex = 3;
            itemPanel2.Text = "itemPanel2";
            btnStageACK.AutoCheckOnClick = true;
            btnStageACK.ButtonStyle = eButtonStyle.ImageAndText;
            btnStageACK.Checked = true;
            btnStageACK.Image = ((Image)(Properties.Resources.document_ok_16));
            btnStageACK.Name = "btnStageACK";
            btnStageACK.OptionGroup = "f";
            btnStageACK.Tag = "0";
            btnStageACK.Text = "Acknowledgment Stage";
            btnStageINV.AutoCheckOnClick = true;
            btnStageINV.ButtonStyle = eButtonStyle.ImageAndText;
            btnStageINV.Image = ((Image)(Properties.Resources.document_star_16));
            btnStageINV.Name = "btnStageINV";
            btnStageINV.OptionGroup = "f";
            btnStageINV.Tag = "1";
            btnStageINV.Text = "Invoicing Stage";
            btnStageDES.AutoCheckOnClick = true;
            btnStageDES.ButtonStyle = eButtonStyle.ImageAndText;
            btnStageDES.Image = ((Image)(Properties.Resources.document_info_16));
            btnStageDES.Name = "btnStageDES";
            btnStageDES.OptionGroup = "f";
            btnStageDES.Tag = "2";
            btnStageDES.Text = "Despatch Stage";
            bar1.AntiAlias = true;
            bar1.Dock = DockStyle.Top;
            bar1.Font = new Font("Segoe UI", 9f);
            bar1.Items.AddRange(new BaseItem[]
        {
          btnAdd,
          btnSample,
          chkSendTrack
        });
            bar1.Location = new Point(0, 0);
            bar1.Name = "bar1";
            bar1.RoundCorners = false;
            bar1.Size = new Size(717, 25);
            bar1.Stretch = true;
            bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 1;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            btnAdd.AutoExpandOnClick = true;
            btnAdd.ButtonStyle = eButtonStyle.ImageAndText;
            btnAdd.Image = ((Image)(Properties.Resources.document_add));
            btnAdd.Name = "btnAdd";
            btnAdd.SubItems.AddRange(new BaseItem[]
        {
          buttonItem2,
          buttonItem3,
          buttonItem4,
          buttonItem5,
          buttonItem6,
          buttonItem7,
          buttonItem8,
          buttonItem1,
          buttonItem9,
          buttonItem10,
          buttonItem11,
          buttonItem12
        });
            btnAdd.Text = "Add Field";
            buttonItem2.Name = "buttonItem2";
            buttonItem2.Text = "0: Current Date";
            buttonItem3.Name = "buttonItem3";
            buttonItem3.Text = "1: Current Time";
            buttonItem4.Name = "buttonItem4";
            buttonItem4.Text = "2: Account Name";
            buttonItem5.Name = "buttonItem5";
            buttonItem5.Text = "3: Mail Name";
            buttonItem6.Name = "buttonItem6";
            buttonItem6.Text = "4: Order Reference";
            buttonItem7.Name = "buttonItem7";
            buttonItem7.Text = "5: Invoice Number";
            buttonItem8.Name = "buttonItem8";
            buttonItem8.Text = "6: Despatch Reference";
            buttonItem1.Name = "buttonItem1";
            buttonItem1.Text = "7: Order Date";
            buttonItem9.Name = "buttonItem9";
            buttonItem9.Text = "8: Invoice Date";
            buttonItem10.Name = "buttonItem10";
            buttonItem10.Text = "9: Despatch Date";
            buttonItem11.Name = "buttonItem11";
            buttonItem11.Text = "10: Stock Title";
            buttonItem12.Name = "buttonItem12";
            buttonItem12.Text = "11: Order Tracking Number";
            btnSample.ButtonStyle = eButtonStyle.ImageAndText;
            btnSample.Image = ((Image)(Properties.Resources.help));
            btnSample.Name = "btnSample";
            btnSample.Text = "Sample";
            btnSample.Tooltip = "Get a sample tracking message.";
            btnSample.Click += new EventHandler(btnSample_Click);
            //
            //chkSendTrack
            //
            chkSendTrack.Name = "chkSendTrack";
            chkSendTrack.Text = "Auto-Email tracking messages to customers.";
            ultraTabPageControl5.Controls.Add(labelX11);
            ultraTabPageControl5.Controls.Add(allowedChars1);
            ultraTabPageControl5.Controls.Add(cboEncoding);
            ultraTabPageControl5.Controls.Add(cboFolder_OUT);
            ultraTabPageControl5.Controls.Add(chkDTD_IN);
            ultraTabPageControl5.Controls.Add(txtExt_IN);
            ultraTabPageControl5.Controls.Add(cboFolder_IN);
            ultraTabPageControl5.Controls.Add(panelEx5);
            ultraTabPageControl5.Controls.Add(panelEx4);
            ultraTabPageControl5.Controls.Add(labelX10);
            ultraTabPageControl5.Controls.Add(labelX9);
            ultraTabPageControl5.Location = new Point(-10000, -10000);
            ultraTabPageControl5.Name = "ultraTabPageControl5";
            ultraTabPageControl5.Size = new Size(717, 441);
            //
            //labelX11
            //
            labelX11.AutoSize = true;
            labelX11.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            labelX11.Location = new Point(26, 196);
            labelX11.Name = "labelX11";
            labelX11.Size = new Size(119, 15);
            labelX11.TabIndex = 6;
            labelX11.Text = "Allowed xml characters:";
            labelX11.Visible = false;
            allowedChars1.Anchor =
                ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)
                  | AnchorStyles.Right));
            allowedChars1.BackColor = Color.Transparent;
            allowedChars1.Location = new Point(26, 215);
            allowedChars1.Name = "allowedChars1";
            allowedChars1.Size = new Size(680, 223);
            allowedChars1.TabIndex = 5;
            allowedChars1.Value = "";
            allowedChars1.Visible = false;
            //
            //cboEncoding
            //
            cboEncoding.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Right));
            cboEncoding.AutoSizeBox = true;
            cboEncoding.AutoSort = true;
            cboEncoding.BackColor = Color.Transparent;
            cboEncoding.Canceled = false;
            cboEncoding.CheckList = false;
            cboEncoding.ContentOrientation = Library.Orientation.A_normal;
            cboEncoding.Customizable = false;
            cboEncoding.DataFieldName = "";
            cboEncoding.DataFieldType = FieldType.Text;
            cboEncoding.DataTableName = "";
            cboEncoding.DecimalPlaces = 2;
            cboEncoding.DefaultControlSize = new Size(476, 172);
            cboEncoding.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboEncoding.DropdownItems")));
            cboEncoding.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboEncoding.DropDownWidth = 0;
            cboEncoding.EditorLeftMargin = 91;
            cboEncoding.EditorTopMargin = 15;
            cboEncoding.FieldType = InputPrompt.EntryType.Title;
            cboEncoding.FileFilter = "All File (*.*)|*.*";
            cboEncoding.FileSelectionType = FileSelectorType.File;
            cboEncoding.FinderCriteriaFieldNames = null;
            cboEncoding.FinderType = FinderPadType.None;
            cboEncoding.InitialFolder = "C:\\";
            cboEncoding.ISBN_Type = ISBN_Types.NONE;
            cboEncoding.Items = new Tupple[]
                                     {
                                     };
            cboEncoding.Key = null;
            cboEncoding.LabelText = "XML Encoding";
            cboEncoding.LabelVisible = true;
            cboEncoding.ListColumnSortable = false;
            cboEncoding.ListColumnTitle = "";
            cboEncoding.ListColumnWidth = 0;
            cboEncoding.ListItemImage = ((Image)(resources.GetObject("cboEncoding.ListItemImage")));
            cboEncoding.ListMultiSelection = true;
            cboEncoding.ListOnlyView = false;
            cboEncoding.Location = new Point(420, 191);
            cboEncoding.LookupAsPopupList = false;
            cboEncoding.LookupAutoSearchFields = new string[]
                                                     {
                                                     };
            cboEncoding.LookupCanCreate = false;
            cboEncoding.LookupField1 = "";
            cboEncoding.LookupField2 = "";
            cboEncoding.LookupFilter = "";
            cboEncoding.LookupOtherFields = null;
            cboEncoding.LookupTable = "";
            cboEncoding.MaximumLength = 50;
            cboEncoding.MultiLineText = false;
            cboEncoding.Name = "cboEncoding";
            cboEncoding.NumericMask = "";
            cboEncoding.NumericMaximum = 2147483647L;
            cboEncoding.NumericMinimum = -2147483647L;
            cboEncoding.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboEncoding.Orientation = Library.Orientation.A_normal;
            cboEncoding.ReadOnly = false;
            cboEncoding.RestrictedChars = "";
            cboEncoding.SelectedIndex = -1;
            cboEncoding.Size = new Size(287, 22);
            cboEncoding.TabIndex = 4;
            cboEncoding.TooltipText = "";
            cboEncoding.TreeItems = null;
            cboEncoding.Value = "";
            cboEncoding.Visible_FileBox_AddButton = false;
            //
            //cboFolder_OUT
            //
            cboFolder_OUT.Anchor =
                ((((AnchorStyles.Top | AnchorStyles.Left)
                   | AnchorStyles.Right)));
            cboFolder_OUT.AutoSizeBox = true;
            cboFolder_OUT.AutoSort = true;
            cboFolder_OUT.BackColor = Color.Transparent;
            cboFolder_OUT.Canceled = false;
            cboFolder_OUT.CheckList = false;
            cboFolder_OUT.ContentOrientation = Library.Orientation.A_normal;
            cboFolder_OUT.Customizable = false;
            cboFolder_OUT.DataFieldName = "";
            cboFolder_OUT.DataFieldType = FieldType.Text;
            cboFolder_OUT.DataTableName = "";
            cboFolder_OUT.DecimalPlaces = 2;
            cboFolder_OUT.DefaultControlSize = new Size(476, 172);
            cboFolder_OUT.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboFolder_OUT.DropdownItems")));
            cboFolder_OUT.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            cboFolder_OUT.DropDownWidth = 0;
            cboFolder_OUT.EditorLeftMargin = 91;
            cboFolder_OUT.EditorTopMargin = 15;
            cboFolder_OUT.FieldType =
                InputPrompt.EntryType.Folder_Path_Selector;
            cboFolder_OUT.FileFilter = "All File (*.*)|*.*";
            cboFolder_OUT.FileSelectionType = FileSelectorType.File;
            cboFolder_OUT.FinderCriteriaFieldNames = null;
            cboFolder_OUT.FinderType = FinderPadType.None;
            cboFolder_OUT.InitialFolder = "C:\\";
            cboFolder_OUT.ISBN_Type = ISBN_Types.NONE;
            cboFolder_OUT.Items = new Tupple[]
                                       {
                                       };
            cboFolder_OUT.Key = null;
            cboFolder_OUT.LabelText = "Data Folder:";
            cboFolder_OUT.LabelVisible = true;
            cboFolder_OUT.ListColumnSortable = false;
            cboFolder_OUT.ListColumnTitle = "";
            cboFolder_OUT.ListColumnWidth = 0;
            cboFolder_OUT.ListItemImage = ((Image)(resources.GetObject("cboFolder_OUT.ListItemImage")));
            cboFolder_OUT.ListMultiSelection = true;
            cboFolder_OUT.ListOnlyView = false;
            cboFolder_OUT.Location = new Point(26, 163);
            cboFolder_OUT.LookupAsPopupList = false;
            cboFolder_OUT.LookupAutoSearchFields = new string[]
                                                       {
                                                       };
            cboFolder_OUT.LookupCanCreate = false;
            cboFolder_OUT.LookupField1 = "";
            cboFolder_OUT.LookupField2 = "";
            cboFolder_OUT.LookupFilter = "";
            cboFolder_OUT.LookupOtherFields = null;
            cboFolder_OUT.LookupTable = "";
            cboFolder_OUT.MaximumLength = 50;
            cboFolder_OUT.MultiLineText = false;
            cboFolder_OUT.Name = "cboFolder_OUT";
            cboFolder_OUT.NumericMask = "";
            cboFolder_OUT.NumericMaximum = 2147483647L;
            cboFolder_OUT.NumericMinimum = -2147483647L;
            cboFolder_OUT.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboFolder_OUT.Orientation = Library.Orientation.A_normal;
            cboFolder_OUT.ReadOnly = false;
            cboFolder_OUT.RestrictedChars = "";
            cboFolder_OUT.SelectedIndex = -1;
            cboFolder_OUT.Size = new Size(680, 22);
            cboFolder_OUT.TabIndex = 3;
            cboFolder_OUT.TooltipText = "";
            cboFolder_OUT.TreeItems = null;
            cboFolder_OUT.Value = "C:\\";
            cboFolder_OUT.Visible_FileBox_AddButton = false;
            //
            //chkDTD_IN
            //
            chkDTD_IN.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Right));
            chkDTD_IN.AutoSizeBox = true;
            chkDTD_IN.AutoSort = true;
            chkDTD_IN.BackColor = Color.Transparent;
            chkDTD_IN.Canceled = false;
            chkDTD_IN.CheckList = false;
            chkDTD_IN.ContentOrientation = Library.Orientation.A_normal;
            chkDTD_IN.Customizable = false;
            chkDTD_IN.DataFieldName = "";
            chkDTD_IN.DataFieldType = FieldType.Text;
            chkDTD_IN.DataTableName = "";
            chkDTD_IN.DecimalPlaces = 2;
            chkDTD_IN.DefaultControlSize = new Size(476, 172);
            chkDTD_IN.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkDTD_IN.DropdownItems")));
            chkDTD_IN.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            chkDTD_IN.DropDownWidth = 0;
            chkDTD_IN.EditorLeftMargin = 250;
            chkDTD_IN.EditorTopMargin = 15;
            chkDTD_IN.Enabled = false;
            chkDTD_IN.FieldType = InputPrompt.EntryType.Switch;
            chkDTD_IN.FileFilter = "All File (*.*)|*.*";
            chkDTD_IN.FileSelectionType = FileSelectorType.File;
            chkDTD_IN.FinderCriteriaFieldNames = null;
            chkDTD_IN.FinderType = FinderPadType.None;
            chkDTD_IN.InitialFolder = "C:\\";
            chkDTD_IN.ISBN_Type = ISBN_Types.NONE;
            chkDTD_IN.Items = new Tupple[]
                                   {
                                   };
            chkDTD_IN.Key = null;
            chkDTD_IN.LabelText = "Validate data files with DTD";
            chkDTD_IN.LabelVisible = false;
            chkDTD_IN.ListColumnSortable = false;
            chkDTD_IN.ListColumnTitle = "";
            chkDTD_IN.ListColumnWidth = 0;
            chkDTD_IN.ListItemImage = ((Image)(resources.GetObject("chkDTD_IN.ListItemImage")));
            chkDTD_IN.ListMultiSelection = true;
            chkDTD_IN.ListOnlyView = false;
            chkDTD_IN.Location = new Point(420, 101);
            chkDTD_IN.LookupAsPopupList = false;
            chkDTD_IN.LookupAutoSearchFields = new string[]
                                                   {
                                                   };
            chkDTD_IN.LookupCanCreate = false;
            chkDTD_IN.LookupField1 = "";
            chkDTD_IN.LookupField2 = "";
            chkDTD_IN.LookupFilter = "";
            chkDTD_IN.LookupOtherFields = null;
            chkDTD_IN.LookupTable = "";
            chkDTD_IN.MaximumLength = 3;
            chkDTD_IN.MultiLineText = false;
            chkDTD_IN.Name = "chkDTD_IN";
            chkDTD_IN.NumericMask = "";
            chkDTD_IN.NumericMaximum = 2147483647L;
            chkDTD_IN.NumericMinimum = -2147483647L;
            chkDTD_IN.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            chkDTD_IN.Orientation = Library.Orientation.A_normal;
            chkDTD_IN.ReadOnly = false;
            chkDTD_IN.RestrictedChars = "";
            chkDTD_IN.SelectedIndex = -1;
            chkDTD_IN.Size = new Size(257, 22);
            chkDTD_IN.TabIndex = 2;
            chkDTD_IN.TooltipText = "";
            chkDTD_IN.TreeItems = null;
            chkDTD_IN.Value = "False";
            chkDTD_IN.Visible = false;
            chkDTD_IN.Visible_FileBox_AddButton = false;
            //
            //txtExt_IN
            //
            txtExt_IN.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Right));
            txtExt_IN.AutoSizeBox = true;
            txtExt_IN.AutoSort = true;
            txtExt_IN.BackColor = Color.Transparent;
            txtExt_IN.Canceled = false;
            txtExt_IN.CheckList = false;
            txtExt_IN.ContentOrientation = Library.Orientation.A_normal;
            txtExt_IN.Customizable = false;
            txtExt_IN.DataFieldName = "";
            txtExt_IN.DataFieldType = FieldType.Text;
            txtExt_IN.DataTableName = "";
            txtExt_IN.DecimalPlaces = 2;
            txtExt_IN.DefaultControlSize = new Size(476, 172);
            txtExt_IN.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("txtExt_IN.DropdownItems")));
            txtExt_IN.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            txtExt_IN.DropDownWidth = 0;
            txtExt_IN.EditorLeftMargin = 250;
            txtExt_IN.EditorTopMargin = 15;
            txtExt_IN.FieldType = InputPrompt.EntryType.Text;
            txtExt_IN.FileFilter = "All File (*.*)|*.*";
            txtExt_IN.FileSelectionType = FileSelectorType.File;
            txtExt_IN.FinderCriteriaFieldNames = null;
            txtExt_IN.FinderType = FinderPadType.None;
            txtExt_IN.InitialFolder = "C:\\";
            txtExt_IN.ISBN_Type = ISBN_Types.NONE;
            txtExt_IN.Items = new Tupple[]
                                   {
                                   };
            txtExt_IN.Key = null;
            txtExt_IN.LabelText =
                "After reading files, Rename files to Extension:";
            txtExt_IN.LabelVisible = true;
            txtExt_IN.ListColumnSortable = false;
            txtExt_IN.ListColumnTitle = "";
            txtExt_IN.ListColumnWidth = 0;
            txtExt_IN.ListItemImage = ((Image)(resources.GetObject("txtExt_IN.ListItemImage")));
            txtExt_IN.ListMultiSelection = true;
            txtExt_IN.ListOnlyView = false;
            txtExt_IN.Location = new Point(419, 73);
            txtExt_IN.LookupAsPopupList = false;
            txtExt_IN.LookupAutoSearchFields = new string[]
                                                   {
                                                   };
            txtExt_IN.LookupCanCreate = false;
            txtExt_IN.LookupField1 = "";
            txtExt_IN.LookupField2 = "";
            txtExt_IN.LookupFilter = "";
            txtExt_IN.LookupOtherFields = null;
            txtExt_IN.LookupTable = "";
            txtExt_IN.MaximumLength = 3;
            txtExt_IN.MultiLineText = false;
            txtExt_IN.Name = "txtExt_IN";
            txtExt_IN.NumericMask = "";
            txtExt_IN.NumericMaximum = 2147483647L;
            txtExt_IN.NumericMinimum = -2147483647L;
            txtExt_IN.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            txtExt_IN.Orientation = Library.Orientation.A_normal;
            txtExt_IN.ReadOnly = false;
            txtExt_IN.RestrictedChars = "";
            txtExt_IN.SelectedIndex = -1;
            txtExt_IN.Size = new Size(288, 22);
            txtExt_IN.TabIndex = 1;
            txtExt_IN.TooltipText = "";
            txtExt_IN.TreeItems = null;
            txtExt_IN.Value = "";
            txtExt_IN.Visible_FileBox_AddButton = false;
            //
            //cboFolder_IN
            //
            cboFolder_IN.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Left)
                 | AnchorStyles.Right);
            cboFolder_IN.AutoSizeBox = true;
            cboFolder_IN.AutoSort = true;
            cboFolder_IN.BackColor = Color.Transparent;
            cboFolder_IN.Canceled = false;
            cboFolder_IN.CheckList = false;
            cboFolder_IN.ContentOrientation = Library.Orientation.A_normal;
            cboFolder_IN.Customizable = false;
            cboFolder_IN.DataFieldName = "";
            cboFolder_IN.DataFieldType = FieldType.Text;
            cboFolder_IN.DataTableName = "";
            cboFolder_IN.DecimalPlaces = 2;
            cboFolder_IN.DefaultControlSize = new Size(476, 172);
            cboFolder_IN.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboFolder_IN.DropdownItems")));
            cboFolder_IN.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            cboFolder_IN.DropDownWidth = 0;
            cboFolder_IN.EditorLeftMargin = 91;
            cboFolder_IN.EditorTopMargin = 15;
            cboFolder_IN.FieldType =
                InputPrompt.EntryType.Folder_Path_Selector;
            cboFolder_IN.FileFilter = "All File (*.*)|*.*";
            cboFolder_IN.FileSelectionType = FileSelectorType.File;
            cboFolder_IN.FinderCriteriaFieldNames = null;
            cboFolder_IN.FinderType = FinderPadType.None;
            cboFolder_IN.InitialFolder = "C:\\";
            cboFolder_IN.ISBN_Type = ISBN_Types.NONE;
            cboFolder_IN.Items = new Tupple[]
                                      {
                                      };
            cboFolder_IN.Key = null;
            cboFolder_IN.LabelText = "Data Folder:";
            cboFolder_IN.LabelVisible = true;
            cboFolder_IN.ListColumnSortable = false;
            cboFolder_IN.ListColumnTitle = "";
            cboFolder_IN.ListColumnWidth = 0;
            cboFolder_IN.ListItemImage = ((Image)(resources.GetObject("cboFolder_IN.ListItemImage")));
            cboFolder_IN.ListMultiSelection = true;
            cboFolder_IN.ListOnlyView = false;
            cboFolder_IN.Location = new Point(23, 46);
            cboFolder_IN.LookupAsPopupList = false;
            cboFolder_IN.LookupAutoSearchFields = new string[]
                                                      {
                                                      };
            cboFolder_IN.LookupCanCreate = false;
            cboFolder_IN.LookupField1 = "";
            cboFolder_IN.LookupField2 = "";
            cboFolder_IN.LookupFilter = "";
            cboFolder_IN.LookupOtherFields = null;
            cboFolder_IN.LookupTable = "";
            cboFolder_IN.MaximumLength = 50;
            cboFolder_IN.MultiLineText = false;
            cboFolder_IN.Name = "cboFolder_IN";
            cboFolder_IN.NumericMask = "";
            cboFolder_IN.NumericMaximum = 2147483647L;
            cboFolder_IN.NumericMinimum = -2147483647L;
            cboFolder_IN.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboFolder_IN.Orientation = Library.Orientation.A_normal;
            cboFolder_IN.ReadOnly = false;
            cboFolder_IN.RestrictedChars = "";
            cboFolder_IN.SelectedIndex = -1;
            cboFolder_IN.Size = new Size(684, 22);
            cboFolder_IN.TabIndex = 0;
            cboFolder_IN.TooltipText = "";
            cboFolder_IN.TreeItems = null;
            cboFolder_IN.Value = "C:\\";
            cboFolder_IN.Visible_FileBox_AddButton = false;
            panelEx5.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Left)
                 | AnchorStyles.Right);
            panelEx5.CanvasColor = SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx5.DisabledBackColor = Color.Empty;
            panelEx5.Location = new Point(102, 143);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new Size(604, 1);
            panelEx5.Style.Alignment =
                StringAlignment.Center;
            panelEx5.Style.BackColor1.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            panelEx5.Style.BackColor2.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panelEx5.Style.ForeColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 1;
            panelEx4.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Left)
                 | AnchorStyles.Right);
            panelEx4.CanvasColor = SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx4.DisabledBackColor = Color.Empty;
            panelEx4.Location = new Point(97, 27);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new Size(609, 1);
            panelEx4.Style.Alignment =
                StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            panelEx4.Style.BackColor2.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panelEx4.Style.ForeColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 1;
            //
            //labelX10
            //
            labelX10.AutoSize = true;
            labelX10.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            labelX10.Font = new Font("Verdana", 8.25f,
                                      FontStyle.Regular, GraphicsUnit.Point,
                                      (byte)(0));
            labelX10.ForeColor = Color.Maroon;
            labelX10.Location = new Point(10, 135);
            labelX10.Name = "labelX10";
            labelX10.Size = new Size(90, 16);
            labelX10.TabIndex = 0;
            labelX10.Text = "Outbox settings";
            //
            //labelX9
            //
            labelX9.AutoSize = true;
            labelX9.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            labelX9.Font = new Font("Verdana", 8.25f,
                                     FontStyle.Regular, GraphicsUnit.Point,
                                     (byte)(0));
            labelX9.ForeColor = Color.Maroon;
            labelX9.Location = new Point(10, 19);
            labelX9.Name = "labelX9";
            labelX9.Size = new Size(82, 16);
            labelX9.TabIndex = 0;
            labelX9.Text = "Inbox settings";
            ultraTabPageControl6.Controls.Add(ftpURL);
            ultraTabPageControl6.Controls.Add(btnTest);
            ultraTabPageControl6.Controls.Add(ftpFolder);
            ultraTabPageControl6.Controls.Add(mskMins);
            ultraTabPageControl6.Controls.Add(ftpUser);
            ultraTabPageControl6.Controls.Add(chkAutoSend);
            ultraTabPageControl6.Controls.Add(ftpPwd);
            ultraTabPageControl6.Location = new Point(1, 20);
            ultraTabPageControl6.Name = "ultraTabPageControl6";
            ultraTabPageControl6.Size = new Size(717, 441);
            //
            //ftpURL
            //
            ftpURL.Anchor =
                ((AnchorStyles.Top | AnchorStyles.Left)
                 | AnchorStyles.Right);
            ftpURL.AutoSizeBox = true;
            ftpURL.AutoSort = true;
            ftpURL.BackColor = Color.Transparent;
            ftpURL.Canceled = false;
            ftpURL.CheckList = false;
            ftpURL.ContentOrientation = Library.Orientation.A_normal;
            ftpURL.Customizable = false;
            ftpURL.DataFieldName = "";
            ftpURL.DataFieldType = FieldType.Text;
            ftpURL.DataTableName = "";
            ftpURL.DecimalPlaces = 2;
            ftpURL.DefaultControlSize = new Size(476, 172);
            ftpURL.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("ftpURL.DropdownItems")));
            ftpURL.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            ftpURL.DropDownWidth = 0;
            ftpURL.EditorLeftMargin = 91;
            ftpURL.EditorTopMargin = 20;
            ftpURL.FieldType = InputPrompt.EntryType.Text;
            ftpURL.FileFilter = "All File (*.*)|*.*";
            ftpURL.FileSelectionType = FileSelectorType.File;
            ftpURL.FinderCriteriaFieldNames = null;
            ftpURL.FinderType = FinderPadType.None;
            ftpURL.InitialFolder = "C:\\";
            ftpURL.ISBN_Type = ISBN_Types.NONE;
            ftpURL.Items = new Tupple[]
                                {
                                };
            ftpURL.Key = null;
            ftpURL.LabelText = "FTP Address:";
            ftpURL.LabelVisible = true;
            ftpURL.ListColumnSortable = false;
            ftpURL.ListColumnTitle = "";
            ftpURL.ListColumnWidth = 0;
            ftpURL.ListItemImage = ((Image)(resources.GetObject("ftpURL.ListItemImage")));
            ftpURL.ListMultiSelection = true;
            ftpURL.ListOnlyView = false;
            ftpURL.Location = new Point(10, 15);
            ftpURL.LookupAsPopupList = false;
            ftpURL.LookupAutoSearchFields = new string[]
                                                {
                                                };
            ftpURL.LookupCanCreate = false;
            ftpURL.LookupField1 = "";
            ftpURL.LookupField2 = "";
            ftpURL.LookupFilter = "";
            ftpURL.LookupOtherFields = null;
            ftpURL.LookupTable = "";
            ftpURL.MaximumLength = 50;
            ftpURL.MultiLineText = false;
            ftpURL.Name = "ftpURL";
            ftpURL.NumericMask = "";
            ftpURL.NumericMaximum = 2147483647L;
            ftpURL.NumericMinimum = -2147483647L;
            ftpURL.NumericType =
                Infragistics.Win.UltraWinEditors.NumericType.Integer;
            ftpURL.Orientation = Library.Orientation.P_top;
            ftpURL.ReadOnly = false;
            ftpURL.RestrictedChars = "";
            ftpURL.SelectedIndex = -1;
            ftpURL.Size = new Size(593, 42);
            ftpURL.TabIndex = 0;
            ftpURL.TooltipText = "";
            ftpURL.TreeItems = null;
            ftpURL.Value = "ftp.";
            ftpURL.Visible_FileBox_AddButton = false;
        }
    }
}
