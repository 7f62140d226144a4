using Infragistics.Win.UltraWinDock;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NortaLor
{
    sealed partial class InvoicednPaid
    {
        private IContainer components = null;
        Payment Payment;
        DevComponents.DotNetBar.PanelEx panelEx1;
        LedgerPosting Invoice;
        UltraDockManager ultraDockManager1;
        AutoHideControl _InvoicednPaidAutoHideControl;
        UnpinnedTabArea _InvoicednPaidUnpinnedTabAreaTop;
        UnpinnedTabArea _InvoicednPaidUnpinnedTabAreaBottom;
        UnpinnedTabArea _InvoicednPaidUnpinnedTabAreaLeft;
        UnpinnedTabArea _InvoicednPaidUnpinnedTabAreaRight;
        WindowDockingArea windowDockingArea1;
        DockableWindow dockableWindow1;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("b06d0920-1858-4fcb-8070-f836756b0a9e"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0de110f7-745b-4218-8cc6-94215ec8c08e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b06d0920-1858-4fcb-8070-f836756b0a9e"), -1);
            
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._InvoicednPaidUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InvoicednPaidUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InvoicednPaidUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InvoicednPaidUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InvoicednPaidAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.Payment = new NortaLor.Payment();
            this.Invoice = new NortaLor.LedgerPosting();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();

            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();

            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.Invoice);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(722, 592);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 12;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.AutoHideDelay = 0;
            this.ultraDockManager1.CaptionButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007;
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio;
            dockableControlPane1.Control = this.Payment;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(817, 0, 232, 463);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Payment";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(322, 592);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio;
            // 
            // _InvoicednPaidUnpinnedTabAreaLeft
            // 
            this._InvoicednPaidUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._InvoicednPaidUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._InvoicednPaidUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._InvoicednPaidUnpinnedTabAreaLeft.Name = "_InvoicednPaidUnpinnedTabAreaLeft";
            this._InvoicednPaidUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._InvoicednPaidUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 592);
            this._InvoicednPaidUnpinnedTabAreaLeft.TabIndex = 13;
            // 
            // _InvoicednPaidUnpinnedTabAreaRight
            // 
            this._InvoicednPaidUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._InvoicednPaidUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._InvoicednPaidUnpinnedTabAreaRight.Location = new System.Drawing.Point(1049, 0);
            this._InvoicednPaidUnpinnedTabAreaRight.Name = "_InvoicednPaidUnpinnedTabAreaRight";
            this._InvoicednPaidUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._InvoicednPaidUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 592);
            this._InvoicednPaidUnpinnedTabAreaRight.TabIndex = 14;
            // 
            // _InvoicednPaidUnpinnedTabAreaTop
            // 
            this._InvoicednPaidUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._InvoicednPaidUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._InvoicednPaidUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._InvoicednPaidUnpinnedTabAreaTop.Name = "_InvoicednPaidUnpinnedTabAreaTop";
            this._InvoicednPaidUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._InvoicednPaidUnpinnedTabAreaTop.Size = new System.Drawing.Size(1049, 0);
            this._InvoicednPaidUnpinnedTabAreaTop.TabIndex = 15;
            // 
            // _InvoicednPaidUnpinnedTabAreaBottom
            // 
            this._InvoicednPaidUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._InvoicednPaidUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._InvoicednPaidUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 592);
            this._InvoicednPaidUnpinnedTabAreaBottom.Name = "_InvoicednPaidUnpinnedTabAreaBottom";
            this._InvoicednPaidUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._InvoicednPaidUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1049, 0);
            this._InvoicednPaidUnpinnedTabAreaBottom.TabIndex = 16;
            // 
            // _InvoicednPaidAutoHideControl
            // 
            this._InvoicednPaidAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._InvoicednPaidAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._InvoicednPaidAutoHideControl.Name = "_InvoicednPaidAutoHideControl";
            this._InvoicednPaidAutoHideControl.Owner = this.ultraDockManager1;
            this._InvoicednPaidAutoHideControl.Size = new System.Drawing.Size(260, 463);
            this._InvoicednPaidAutoHideControl.TabIndex = 17;
            // 
            // Payment
            // 
            this.Payment.AccountCode = "";
            this.Payment.AllocateTransaction = true;
            this.Payment.AllocationReference = "";
            this.Payment.AmountEnabled = true;
            this.Payment.BackColor = System.Drawing.Color.Transparent;
            this.Payment.CurrencyEnabled = true;
            this.Payment.DiscountEnabled = true;
            this.Payment.Dock = System.Windows.Forms.DockStyle.Right;
            this.Payment.EnableAllocation = false;
            this.Payment.ForChequePrinting = false;
            this.Payment.ForPayments = true;
            this.Payment.ForSales = true;
            this.Payment.HeaderEnabled = false;
            this.Payment.HeaderVisible = true;
            this.Payment.Location = new System.Drawing.Point(0, 18);
            this.Payment.Name = "Payment";
            this.Payment.OptionsExpanded = false;
            this.Payment.SaveAsAllocated = true;
            this.Payment.Size = new System.Drawing.Size(322, 574);
            this.Payment.TabIndex = 6;
            this.Payment.TransactionCurrency = "";
            this.Payment.TransactionPeriod = 0;
            this.Payment.VisibleAllocation = false;
            // 
            // Invoice
            // 
            this.Invoice.AccountCode = "";
            this.Invoice.AllocateTransaction = true;
            this.Invoice.AllocationReference = "";
            this.Invoice.AllowMultipleAccounts = false;
            this.Invoice.BackColor = System.Drawing.Color.Transparent;
            this.Invoice.Caption = "Sales Invoice ";
            this.Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Invoice.ForInvoices = true;
            this.Invoice.ForSales = true;
            this.Invoice.Location = new System.Drawing.Point(0, 0);
            this.Invoice.Name = "Invoice";
            this.Invoice.PanelVisible = true;
            this.Invoice.PastInvoicesVisible = false;
            this.Invoice.PastOrdersVisible = false;
            this.Invoice.Size = new System.Drawing.Size(722, 592);
            this.Invoice.TabIndex = 0;
            this.Invoice.TransactionCurrency = "";
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(722, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(327, 592);
            this.windowDockingArea1.TabIndex = 20;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.Payment);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(322, 592);
            this.dockableWindow1.TabIndex = 21;
            // 
            // InvoicednPaid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._InvoicednPaidAutoHideControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._InvoicednPaidUnpinnedTabAreaTop);
            this.Controls.Add(this._InvoicednPaidUnpinnedTabAreaBottom);
            this.Controls.Add(this._InvoicednPaidUnpinnedTabAreaLeft);
            this.Controls.Add(this._InvoicednPaidUnpinnedTabAreaRight);
            this.Name = "InvoicednPaid";
            this.Size = new System.Drawing.Size(1049, 592);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
