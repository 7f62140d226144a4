/*
 * Handles the ribbon buttons and application commands of the main MDI form. Most buttons open a
 * child window keyed by its title, or bring an already open one to the front through WinExists and
 * ActivateWindow. Every generic AppCommand handler passes its sender to HandleMenus. A timer tick
 * acts on shared fields for chat notices and pending police actions while the timer is paused. The
 * IWindowLoader members let callers ask this form to open a stock window with arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Focus.FAP.Library;
using Focus.FAP.Utilities;
using Commons;
using DevComponents.DotNetBar;
using Utilities;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Library;
using XeroHelperApi;
using XeroHelperApi.Interfaces;
using System.Diagnostics;

namespace NortaLor.Views
{
    public partial class frmMainNew : DevComponents.DotNetBar.RibbonForm, IWindowLoader
    {
        private void btnCRM_Click(object sender, EventArgs e)
        {
            // The title is both the caption and the key passed to WinExists and ActivateWindow, so
            // all three uses must match.
            string winName = "Customer Relations Management";
            if (!WinExists(winName))
            {
                CRM_Main child = new CRM_Main();

                Form frm = ShowWindow(child, winName, false);
            }
            else
            {
                Form frm = ActivateWindow(winName);
            }
        }

        private void btnXero_Click(object sender, EventArgs e)
        {
            // When the Xero session has expired, no window opens. The user is told to sign in and
            // the Xero portal starts instead.
            if (XeroHelperApi.XeroController.GetInstance().HasExpired)
            {
                ErrorLogger.Prompt("Please sign into your xero account using the Xero Portal.");
                // The utility is created on first use and stored in _xeroUtility, so later
                // expiries reuse the same instance.
                XeroIntegrationWpf.XeroMain.Start(this._xeroUtility ?? (this._xeroUtility = new DBXeroUtility()));
            }
            else
            {
                string winName = "Xero Integration";

                if (!WinExists(winName))
                {
                    // This window is built and shown directly rather than through ShowWindow. It
                    // is sized to the MDI client area, maximized, and its Text is set to the same
                    // winName checked by WinExists.
                    Form child = new frmXeroIntegration
                    {
                        Text = winName,
                        TitleText = winName,
                        Size = new System.Drawing.Size(this.mdiClient1.Width, this.mdiClient1.Height),
                        Icon = this.notifyIcon1.Icon,
                        MdiParent = this,
                        WindowState = FormWindowState.Maximized,
                    };
                    child.Show();
                }
                else
                {
                    Form frm = ActivateWindow(winName);
                }
            }
        }

        /// <summary>
        /// Each AppCommand handler differs only in name and forwards its sender to HandleMenus.
        /// </summary>
        private void AppCommandStartPage_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandOthers_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandNew_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandSave_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandRefresh_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandDelete_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandDataList_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandPrint_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandPreview_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void AppCommandBrowse_Executed(object sender, EventArgs e)
        {
            HandleMenus(sender);
        }

        private void logChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the whole tick so that opening windows or prompts cannot
            // overlap with the next tick. It is restarted at the end on every path except Logout.
            logChecker.Enabled = false;
            if (_ChatNotified)
            {
                // If no chat room for _NoticeForum is open, one is opened. If it is open but
                // minimized, it flashes. Otherwise nothing is shown. In every case the flag is
                // cleared so each notice is handled once.
                Database_Chat relay = getChatRoom(_NoticeForum);
                if (relay == null)
                {
                    ShowChatRoom(_NoticeForum);
                }
                else if (relay.WindowState == FormWindowState.Minimized)
                {
                    FlashWindow.Start(relay);
                }
                _ChatNotified = false;
            }
            try
            {
                // After Reflect or any unlisted action, _policeCommand is reset to Null below, so
                // the action runs only once.
                switch (_policeCommand)
                {
                    case PoliceActions.Reflect:
                        ReflectModules();
                        break;
                    // Logout returns early. This leaves the timer disabled and _policeCommand
                    // still set to Logout, and the prompt form's FormClosed handler is wired to
                    // TimedPrompt_FormClosed.
                    case PoliceActions.Logout:
                        //Let the user know that the session will be closed
                        string msg = "";
                        if (!String.IsNullOrEmpty(_policeMessage))
                        {
                            msg = _policeMessage;
                        }

                        // For example, a _policeMessage of "Maintenance" gives a bold
                        // "Maintenance" above the red warning. A null or empty message leaves the
                        // bold part empty.
                        msg = String.Format("<b>{0}</b><br/><br/>Your database usage session will be closed. <br/><font color=\"#ED1C24\"><b>PLEASE SAVE YOUR ENTRIES NOW!</b></font>", msg);
                        TimedPrompt getter = new TimedPrompt();
                        getter.Message = msg;
                        getter.Dock = DockStyle.Fill;
                        Form frm = new Form();

                        frm.Controls.Add(getter);

                        frm.StartPosition = FormStartPosition.Manual;
                        frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                        frm.ControlBox = false;
                        frm.Size = new System.Drawing.Size(562, 249);
                        frm.TopMost = true;
                        frm.ShowInTaskbar = false;
                        Rectangle rect = Screen.PrimaryScreen.WorkingArea;
                        // The prompt is placed at the bottom-right of the primary working area.
                        // For example, a 1920x1040 area with this 562x249 form gives the location
                        // (1358, 791).
                        frm.Location = new System.Drawing.Point(rect.Width - frm.Width, rect.Height - frm.Height);

                        frm.FormClosed += new FormClosedEventHandler(this.TimedPrompt_FormClosed);
                        this.TimedPromptForm = frm;
                        frm.Show();
                        return;
                    default:
                        break;
                }

                _policeCommand = PoliceActions.Null;
            }
            catch (Exception x)
            {
                // Errors are passed to HandleError, and then the timer is still re-enabled below.
                CommonRoutines.HandleError(x, false);
            }
            logChecker.Enabled = true;
        }

        private void btnProdn_Click_1(object sender, EventArgs e)
        {
        }

        #region IWindowLoader

        /// <summary>
        /// Returns true for every window type, but OpenWindowAndLoad acts only on Stock and ignores
        /// the rest.
        /// </summary>
        public bool CanOpenWindowType(LoaderWindowType winType)
        {
            return true;
        }

        public void OpenWindowAndLoad(LoaderWindowType winType, params object[] args)
        {
            // Only Stock requests open anything. Calls with any other type do nothing.
            if (winType == LoaderWindowType.Stock)
            {
                // Missing arguments become empty strings. For example, args {"A"} gives stkCode "A" and
                // title "".
                string stkCode = ((args != null) && (args.Length > 0)) ? args[0].ToString() : "";
                string title = ((args != null) && (args.Length > 1)) ? args[1].ToString() : "";
                LoadStockWindow(stkCode, title);
            }
        }

        #endregion



        private void btneAdjust_Click(object sender, EventArgs e)
        {
            // The take is flagged as an electronic adjustment before the modal popup is shown with
            // ribSTK.
            StockTake_e stkTake = new StockTake_e();
            stkTake.IsElectronicAdjustment = true;
            DialogResult dr = SharedDialogs.displayPopupModal("Electronic stock-take...", stkTake, ribSTK, new System.Drawing.Size(633, 480), false, true);
        }

        private void btnNomLedger_Click(object sender, EventArgs e)
        {
            string winName = "Nominal Activity Ledger";
            if (!WinExists(winName))
            {
                // ReportType is set before ShowWindow so the viewer opens on the activity ledger
                // report.
                ReportViewer_System child = new ReportViewer_System();
                child.ReportType = System_Reports.Activity_Ledger;
                Form frm = ShowWindow(child, winName, false);
            }
            else
            {
                ActivateWindow(winName);
            }
        }

        private void btnCRM_Click_1(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the disposing path, and base.Dispose
            // runs on both paths.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void buttonStyleOffice2007Blue_Click(object sender, EventArgs e)
        {

        }
    }
}
