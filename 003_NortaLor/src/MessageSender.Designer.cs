using System;
using System.Windows.Forms;

namespace NortaLor
{
    partial class MessageSender
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Library.MenuButtonItem menuButtonItem1 = new Library.MenuButtonItem();
            Library.MenuButtonItem menuButtonItem2 = new Library.MenuButtonItem();
            this.lblTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.rtfMessage = new Library.RichEditor();
            this.cboTo = new Library.EntryPack();
            this.mbTo = new Library.MenuButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnSend = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(116, 22);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(48, 14);
            this.lblTime.TabIndex = 11;
            this.lblTime.Text = "00:00:00";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(116, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 14);
            this.lblDate.TabIndex = 10;
            this.lblDate.Text = "00/00/0000";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(76, 23);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 14);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Time:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(76, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(31, 14);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Date:";
            // 
            // rtfMessage
            // 
            this.rtfMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfMessage.BackColor = System.Drawing.Color.Transparent;
            this.rtfMessage.Justify_Enabled = true;
            this.rtfMessage.Location = new System.Drawing.Point(3, 75);
            this.rtfMessage.Name = "rtfMessage";
            this.rtfMessage.Size = new System.Drawing.Size(492, 366);
            this.rtfMessage.TabIndex = 4;
            this.rtfMessage.Value = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            // 
            // cboTo
            // 
            this.cboTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTo.AutoSizeBox = true;
            this.cboTo.BackColor = System.Drawing.Color.Transparent;
            this.cboTo.CheckList = false;
            this.cboTo.Customizable = false;
            this.cboTo.DataFieldName = "";
            this.cboTo.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboTo.DataTableName = "";
            this.cboTo.DecimalPlaces = 2;
            this.cboTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTo.EditorLeftMargin = 91;
            this.cboTo.EditorTopMargin = 15;
            this.cboTo.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTo.FileFilter = "All File (*.*)|*.*";
            this.cboTo.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboTo.FinderCriteriaFieldNames = null;
            this.cboTo.FinderType = EventClasses.FinderPadType.None;
            this.cboTo.InitialFolder = "C:\\";
            this.cboTo.Items = new EventClasses.Tupple[0];
            this.cboTo.Key = null;
            this.cboTo.LabelText = "";
            this.cboTo.LabelVisible = false;
            this.cboTo.ListColumnSortable = false;
            this.cboTo.ListColumnTitle = "";
            this.cboTo.Location = new System.Drawing.Point(150, 48);
            this.cboTo.LookupAutoSearchFields = new string[0];
            this.cboTo.LookupCanCreate = false;
            this.cboTo.LookupField1 = "";
            this.cboTo.LookupField2 = "";
            this.cboTo.LookupFilter = "";
            this.cboTo.LookupOtherFields = null;
            this.cboTo.LookupTable = "";
            this.cboTo.MaximumLength = 50;
            this.cboTo.MultiLineText = false;
            this.cboTo.Name = "cboTo";
            this.cboTo.NumericMask = "";
            this.cboTo.NumericMaximum = ((long)(2147483647));
            this.cboTo.NumericMinimum = ((long)(-2147483647));
            this.cboTo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTo.Orientation = Library.Orientation.Horizontal;
            this.cboTo.ReadOnly = false;
            this.cboTo.SelectedIndex = -1;
            this.cboTo.Size = new System.Drawing.Size(345, 21);
            this.cboTo.TabIndex = 3;
            this.cboTo.TooltipText = "";
            this.cboTo.Value = "";
            // 
            // mbTo
            // 
            this.mbTo.AllowEditFromIndex = 0;
            this.mbTo.AllowUserEdit = false;
            this.mbTo.BackColor = System.Drawing.Color.Transparent;
            this.mbTo.Caption = "User";
            this.mbTo.ControlContainer = null;
            this.mbTo.Location = new System.Drawing.Point(76, 48);
            menuButtonItem1.MainControl = null;
            menuButtonItem1.MenuName = "0";
            menuButtonItem1.MenuTitle = "User";
            menuButtonItem2.MainControl = null;
            menuButtonItem2.MenuName = "1";
            menuButtonItem2.MenuTitle = "Group";
            this.mbTo.MenuItems = new Library.MenuButtonItem[] {
        menuButtonItem1,
        menuButtonItem2};
            this.mbTo.Name = "mbTo";
            this.mbTo.SelectedIndex = 0;
            this.mbTo.SelectedName = "0";
            this.mbTo.Size = new System.Drawing.Size(68, 21);
            this.mbTo.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnSend
            // 
            this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSend.Image = global::NortaLor.Properties.Resources.message3_48;
            this.btnSend.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSend.Location = new System.Drawing.Point(3, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(66, 66);
            this.btnSend.TabIndex = 1;
            this.btnSend.Tooltip = "Send message";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // MessageSender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.rtfMessage);
            this.Controls.Add(this.cboTo);
            this.Controls.Add(this.mbTo);
            this.Controls.Add(this.btnSend);
            this.Name = "MessageSender";
            this.Size = new System.Drawing.Size(498, 444);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevComponents.DotNetBar.ButtonX btnSend;
        private Library.MenuButton mbTo;
        private Library.EntryPack cboTo;
        private Library.RichEditor rtfMessage;
    }
}
