using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTree;
using DevComponents.DotNetBar;
using Commons;
namespace NortaLor
{
    partial class FAP_Outlook
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAP_Outlook));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane Left_DockAreaPane = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("5bd3307f-4a2b-458e-9094-baf9c8cf0748"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8967352d-5a1e-434b-b44a-fc4085c165bd"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5bd3307f-4a2b-458e-9094-baf9c8cf0748"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane Document_DockAreaPane = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("f1ad46c1-0f9b-4461-acc7-349a0326191f"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("aa50380c-561b-407a-a8b0-90041174cdb3"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f1ad46c1-0f9b-4461-acc7-349a0326191f"), -1);
            this.tvEmails = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.emailInbox1 = new Library.EmailInbox();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnReply = new DevComponents.DotNetBar.ButtonItem();
            this.btnFWD = new DevComponents.DotNetBar.ButtonItem();
            this.emailMessage1 = new Library.EmailMessage();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._FAP_OutlookUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FAP_OutlookUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FAP_OutlookUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FAP_OutlookUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._FAP_OutlookAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.tvEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this._FAP_OutlookAutoHideControl.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvEmails
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvEmails.Appearance = appearance2;
            this.tvEmails.HideSelection = false;
            this.tvEmails.ImageList = this.imageList1;
            this.tvEmails.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tvEmails.Location = new System.Drawing.Point(0, 18);
            this.tvEmails.Name = "tvEmails";
            this.tvEmails.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            int ultraTreeNode2Image = ultraTreeNode2.LeftImages.Add("Icon 1.jpg");
            int ultraTreeNode3Image = ultraTreeNode3.LeftImages.Add("Icon 6.jpg");
            ultraTreeNode3.Text = "Sent Items";
            ultraTreeNode2.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode3});
            ultraTreeNode2.Text = "Default email account";
            this.tvEmails.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2});
            appearance3.BackColor = System.Drawing.Color.Purple;
            appearance3.BackColor2 = System.Drawing.Color.Purple;
            appearance3.ForeColor = System.Drawing.Color.White;
            _override1.ActiveNodeAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Purple;
            appearance4.BackColor2 = System.Drawing.Color.Purple;
            appearance4.ForeColor = System.Drawing.Color.White;
            _override1.SelectedNodeAppearance = appearance4;
            this.tvEmails.Override = _override1;
            this.tvEmails.Size = new System.Drawing.Size(215, 582);
            this.tvEmails.TabIndex = 0;
            this.tvEmails.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvEmails_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Icon 1.jpg");
            this.imageList1.Images.SetKeyName(1, "Icon 3.jpg");
            this.imageList1.Images.SetKeyName(2, "Icon 6.jpg");
            // 
            // emailInbox1
            // 
            this.emailInbox1.AttachmentImage = global::NortaLor.Properties.Resources.Attach;
            this.emailInbox1.BackColor = System.Drawing.Color.Transparent;
            this.emailInbox1.Caption = "Sent Items";
            this.emailInbox1.CaptionVisible = false;
            this.emailInbox1.DataField_Body = "MessageBody";
            this.emailInbox1.DataField_Date = "MessageDate";
            this.emailInbox1.DataField_HasAttachment = "HasAttachment";
            this.emailInbox1.DataField_ID = "MessageID";
            this.emailInbox1.DataField_IsRead = "IsRead";
            this.emailInbox1.DataField_Replied = "IsReplied";
            this.emailInbox1.DataField_Size = "MessageSize";
            this.emailInbox1.DataField_Subject = "MessageSubject";
            this.emailInbox1.DataFilter = null;
            this.emailInbox1.DataTable = "EmailMessages";
            this.emailInbox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailInbox1.Location = new System.Drawing.Point(21, 25);
            this.emailInbox1.Name = "emailInbox1";
            this.emailInbox1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.emailInbox1.SearchMode = false;
            this.emailInbox1.Size = new System.Drawing.Size(511, 575);
            this.emailInbox1.TabIndex = 2;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRefresh,
            this.btnNew,
            this.btnDelete,
            this.btnReply,
            this.btnFWD});
            this.bar1.Location = new System.Drawing.Point(21, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(511, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 5;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BeginGroup = true;
            this.btnRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRefresh.Image = global::NortaLor.Properties.Resources.refresh3;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh Items";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::NortaLor.Properties.Resources.email2;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New E-mail";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BeginGroup = true;
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReply
            // 
            this.btnReply.BeginGroup = true;
            this.btnReply.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReply.Image = global::NortaLor.Properties.Resources.Reply;
            this.btnReply.Name = "btnReply";
            this.btnReply.Text = "Reply";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // btnFWD
            // 
            this.btnFWD.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFWD.Image = global::NortaLor.Properties.Resources.Forward;
            this.btnFWD.Name = "btnFWD";
            this.btnFWD.Text = "Forward";
            this.btnFWD.Click += new System.EventHandler(this.btnFWD_Click);
            // 
            // emailMessage1
            // 
            this.emailMessage1.BackColor = System.Drawing.Color.Transparent;
            this.emailMessage1.DataField_Body = "MessageBody";
            this.emailMessage1.DataField_CC = "Address_CC";
            this.emailMessage1.DataField_Date = "MessageDate";
            this.emailMessage1.DataField_From = "Address_From";
            this.emailMessage1.DataField_ID = "MessageID";
            this.emailMessage1.DataField_Size = "MessageSize";
            this.emailMessage1.DataField_Subject = "MessageSubject";
            this.emailMessage1.DataField_To = "Address_To";
            this.emailMessage1.DataTable = "EmailMessages";
            this.emailMessage1.Location = new System.Drawing.Point(0, 18);
            this.emailMessage1.MessageID = null;
            this.emailMessage1.Name = "emailMessage1";
            this.emailMessage1.Size = new System.Drawing.Size(609, 582);
            this.emailMessage1.TabIndex = 4;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.Text = "Items: 0";
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1146, 23);
            this.ultraStatusBar1.TabIndex = 2;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.VisualStudio2005;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockableControlPane1.Control = this.tvEmails;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(215, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(351, 246, 164, 354);
            dockableControlPane1.Pinned = false;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Email Senders";
            Left_DockAreaPane.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            Left_DockAreaPane.Size = new System.Drawing.Size(215, 600);
            dockableControlPane2.Control = this.emailMessage1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 631, 575);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Email Message";
            Document_DockAreaPane.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            Document_DockAreaPane.Size = new System.Drawing.Size(609, 600);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            Left_DockAreaPane,
            Document_DockAreaPane});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2013;
            // 
            // _FAP_OutlookUnpinnedTabAreaLeft
            // 
            this._FAP_OutlookUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._FAP_OutlookUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FAP_OutlookUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._FAP_OutlookUnpinnedTabAreaLeft.Name = "_FAP_OutlookUnpinnedTabAreaLeft";
            this._FAP_OutlookUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._FAP_OutlookUnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 600);
            this._FAP_OutlookUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _FAP_OutlookUnpinnedTabAreaRight
            // 
            this._FAP_OutlookUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._FAP_OutlookUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FAP_OutlookUnpinnedTabAreaRight.Location = new System.Drawing.Point(1146, 0);
            this._FAP_OutlookUnpinnedTabAreaRight.Name = "_FAP_OutlookUnpinnedTabAreaRight";
            this._FAP_OutlookUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._FAP_OutlookUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 600);
            this._FAP_OutlookUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _FAP_OutlookUnpinnedTabAreaTop
            // 
            this._FAP_OutlookUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._FAP_OutlookUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FAP_OutlookUnpinnedTabAreaTop.Location = new System.Drawing.Point(21, 0);
            this._FAP_OutlookUnpinnedTabAreaTop.Name = "_FAP_OutlookUnpinnedTabAreaTop";
            this._FAP_OutlookUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._FAP_OutlookUnpinnedTabAreaTop.Size = new System.Drawing.Size(1125, 0);
            this._FAP_OutlookUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _FAP_OutlookUnpinnedTabAreaBottom
            // 
            this._FAP_OutlookUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._FAP_OutlookUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FAP_OutlookUnpinnedTabAreaBottom.Location = new System.Drawing.Point(21, 600);
            this._FAP_OutlookUnpinnedTabAreaBottom.Name = "_FAP_OutlookUnpinnedTabAreaBottom";
            this._FAP_OutlookUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._FAP_OutlookUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1125, 0);
            this._FAP_OutlookUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _FAP_OutlookAutoHideControl
            // 
            this._FAP_OutlookAutoHideControl.Controls.Add(this.dockableWindow1);
            this._FAP_OutlookAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._FAP_OutlookAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._FAP_OutlookAutoHideControl.Name = "_FAP_OutlookAutoHideControl";
            this._FAP_OutlookAutoHideControl.Owner = this.ultraDockManager1;
            this._FAP_OutlookAutoHideControl.Size = new System.Drawing.Size(10, 600);
            this._FAP_OutlookAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(21, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(220, 600);
            this.windowDockingArea1.TabIndex = 11;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.tvEmails);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(215, 600);
            this.dockableWindow1.TabIndex = 13;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(532, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(614, 600);
            this.windowDockingArea2.TabIndex = 12;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.emailMessage1);
            this.dockableWindow2.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(609, 600);
            this.dockableWindow2.TabIndex = 14;
            // 
            // FAP_Outlook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._FAP_OutlookAutoHideControl);
            this.Controls.Add(this.emailInbox1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this._FAP_OutlookUnpinnedTabAreaTop);
            this.Controls.Add(this._FAP_OutlookUnpinnedTabAreaBottom);
            this.Controls.Add(this._FAP_OutlookUnpinnedTabAreaRight);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._FAP_OutlookUnpinnedTabAreaLeft);
            this.Controls.Add(this.ultraStatusBar1);
            this.Name = "FAP_Outlook";
            this.Size = new System.Drawing.Size(1146, 623);
            this.Load += new System.EventHandler(this.FAP_Outlook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tvEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this._FAP_OutlookAutoHideControl.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private UltraTree tvEmails;
        private Library.EmailInbox emailInbox1;
        private Library.EmailMessage emailMessage1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnReply;
        private DevComponents.DotNetBar.ButtonItem btnFWD;
        private UltraStatusBar ultraStatusBar1;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem btnRefresh;
        private UltraDockManager ultraDockManager1;
        private AutoHideControl _FAP_OutlookAutoHideControl;
        private WindowDockingArea windowDockingArea2;
        private DockableWindow dockableWindow2;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private UnpinnedTabArea _FAP_OutlookUnpinnedTabAreaBottom;
        private UnpinnedTabArea _FAP_OutlookUnpinnedTabAreaTop;
        private UnpinnedTabArea _FAP_OutlookUnpinnedTabAreaRight;
        private UnpinnedTabArea _FAP_OutlookUnpinnedTabAreaLeft;

        #endregion
    }
}
