/*
 * Runs an order-distribution console: a stage tree (tvStages) picks which stage, filter and ranges
 * the staged-orders grid (distR_Staged_Orders1) shows. Rows dragged from the grid onto another
 * stage node are moved through the shared Distribution object, after optional document-number
 * expansion, document cancellation and printing prompts. Stage node keys map to ORDER_STAGES by
 * array position, so orderKeys[i] stands for stage i and returnsKeys[i] for Returns + i. On Load
 * the tree settings and label files are restored and a background thread starts that recounts the
 * stages every 30 seconds, sending label and progress updates to the UI thread through Invoke.
 * When the host form closes, the tree settings are written back to the same file.
 */
#pragma warning disable IDE1006 // Naming Styles

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Commons;
using EventClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Library;
using Utilities;

namespace NortaLor
{
    public partial class DIST_OrdersConsole : UserControl, RecordBrowser
    {
        /// <summary>
        /// InitializeComponent must run first because InitializeOthers reads and rewires the
        /// designer-created tree and grid.
        /// </summary>
        public DIST_OrdersConsole()
        {
            InitializeComponent();
            InitializeOthers();
        }

        /// <summary>
        /// Distribution instance used by the UI-thread handlers; the counter thread creates its own
        /// instead of using this one.
        /// </summary>
        Distribution distr = new Distribution();
        /// <summary>
        /// Position matters: the code indexes this array with (int)stage, so entries 0 to 5 must
        /// match the ORDER_STAGES values that the click handler pairs them with, Releasable through
        /// Issue.
        /// </summary>
        string[] orderKeys = new string[] { "O_REL", "O_PIC", "O_INV", "O_PAC", "O_SHP", "O_ISS" };
        /// <summary>
        /// Indexed with stage minus ORDER_STAGES.Returns, so R_PRO is Returns, R_PRN the next value
        /// and R_ISS the one after, as the click handler pairs them with Returns, Printed and
        /// ReprintIssue.
        /// </summary>
        string[] returnsKeys = new string[] { "R_PRO", "R_PRN", "R_ISS" };
        /// <summary>
        /// The index doubles as a period number: the counter passes i as the count for
        /// issuedKeys[i], and the click handler sets RecordFilter to the same digit, e.g. I_Q2 is
        /// index 2 and filter "2".
        /// </summary>
        string[] issuedKeys = new string[] { "I_CUR","I_Q1", "I_Q2", "I_Q3", "I_Q4" };
        /// <summary>
        /// Indexed by Math.Abs(stage) - 2 in the counter loop, so these four keys line up with the
        /// stages running from WaitingDate down to SystemHold.
        /// </summary>
        string[] futureKeys = new string[] { "F_DAT", "F_STK", "F_MAN", "F_SYS" };

        /// <summary>
        /// Raised with this control as sender whenever the grid asks to edit orders, passing the
        /// grid's arguments on unchanged.
        /// </summary>
        internal event EventHandler<ArrayEventArgs> EditOrders;    
        void InitializeOthers()
        {
            // Create filter nodes
            bool bPacking = distr.IgnorePacking;
            // When packing is ignored, the Packing stage node and the small and large label nodes
            // are hidden, and the Packing stage is disabled in Distribution.
            tvStages.SetNodeVisibility("O_PAC", !bPacking);
            tvStages.SetNodeVisibility("nodeLABEL_SMALL", !bPacking);
            tvStages.SetNodeVisibility("nodeLABEL_LARGE", !bPacking);
            if(bPacking)
                distr.DisableStage(null, ORDER_STAGES.Packing);
            var pos = distr.InvoicingPosition;
            // InvoicingPosition decides where the O_INV node sits in the tree: position 2 for
            // Earlier, 4 for Later, and any other value leaves it in place. Only the tree changes;
            // orderKeys keeps O_INV at index 2.
            switch (pos)
            {
                case InvoicingPosition.Earlier:
                    tvStages.MoveNodeByKey("O_INV", 2);
                    break;
                case InvoicingPosition.Later:
                    tvStages.MoveNodeByKey("O_INV", 4);
                    break;
            }

            // Each order stage gets an "Other filter" child, and under it a drop-down list node
            // keyed key + "_Other_Filter", e.g. O_PIC_Other_Filter. NodeLinkClicked reads that
            // node's text as the grid's RecordFilter.
            foreach (var key in orderKeys)
            {
                var nodeKey = key + "_Other";
                TreeExNode node = new TreeExNode(nodeKey, "Other filter", InputPrompt.EntryType._SearchFilter);
                tvStages.AddTreeNode(key, node);
                node = new TreeExNode(nodeKey + "_Filter", "", InputPrompt.EntryType.ComboBoxDropDownList);
                node.FinderType = FinderPadType.Other;
                node.SourceTable = "Sales_Ord_Head";
                tvStages.AddTreeNode(nodeKey, node);
                // Collapsed so the new filter nodes stay hidden until the user expands the stage.
                tvStages.CollapseAllNodeByKey(key);
            }
            
            // The tree's drag, validation, finder and link events are wired to the handlers below;
            // the grid's events feed stage counts, label requests, edits and the status bar.
            tvStages.NodeDragDropped += new EventHandler<NodeDragEventArgs>(tvStages_NodeDragDropped);
            tvStages.NodeDragValidating += new EventHandler<TuppleCancel>(tvStages_NodeDragValidating);
            tvStages.QueryDatabase += new EventHandler<Finder_Event>(tvStages_QueryDatabase);
            tvStages.NodeLinkClicked += new EventHandler<Tupple>(tvStages_NodeLinkClicked);

            distR_Staged_Orders1.ProgressChanged += new EventHandler<ProgressEvent>(distR_Staged_Orders1_ProgressChanged);
            distR_Staged_Orders1.MovedToNextStage += new EventHandler<StageMoveArgs>(distR_Staged_Orders1_MovedToNextStage);
            distR_Staged_Orders1.RequestingLabel += new EventHandler<LabelRequestArgs>(distR_Staged_Orders1_RequestingLabel);
            distR_Staged_Orders1.EditOrders += new EventHandler<ArrayEventArgs>(distR_Staged_Orders1_EditOrders);
            distR_Staged_Orders1.SelectionChanged += new EventHandler(distR_Staged_Orders1_SelectionChanged);
            // Progress from the shared Distribution goes to the same handler as the grid's;
            // SetProgressBar marshals it to the UI thread when needed.
            distr.ProgressChanged += new EventHandler<ProgressEvent>(distR_Staged_Orders1_ProgressChanged);          
        }

        /// <summary>
        /// Keeps the Items and Selected counts in the status bar in step with the grid selection.
        /// </summary>
        void distR_Staged_Orders1_SelectionChanged(object? sender, EventArgs e)
        {
            ShowStatistics();
        }

        void distR_Staged_Orders1_EditOrders(object? sender, ArrayEventArgs e)
        {
            if (EditOrders != null)
                EditOrders(this, e);
        }

        void distR_Staged_Orders1_RequestingLabel(object? sender, LabelRequestArgs e)
        {
            // The label file is whatever path the matching tree node holds, either restored from
            // settings, defaulted on Load or set by a LABEL_*_NEW link. The printer name and
            // settings come from printerBox1.
            e.LabelFileName = getUserLabelFile(e.LabelType);
            e.PrinterName = printerBox1.Text;
            e.PrinterSetting = printerBox1.PrinterSetting;
        }

        /// <summary>
        /// Label nodes store a file path as their text; a label type without a node returns an
        /// empty string.
        /// </summary>
        string getUserLabelFile(STAGE_LABELS labelType)
        {
            switch (labelType)
            {
                case STAGE_LABELS.large:
                    return tvStages.getNodeText("LABEL_LARGE");
                case STAGE_LABELS.Courier:
                    return tvStages.getNodeText("LABEL_COURIER");
                case STAGE_LABELS.small:
                    return tvStages.getNodeText("LABEL_SMALL");
            }
            return "";
        }

        /// <summary>
        /// Label types other than large, Courier and small are ignored.
        /// </summary>
        void setUserLabelFile(STAGE_LABELS labelType, string labelWordFile)
        {
            switch (labelType)
            {
                case STAGE_LABELS.large:
                    tvStages.setNodeText("LABEL_LARGE", labelWordFile); 
                    break;
                case STAGE_LABELS.Courier:
                    tvStages.setNodeText("LABEL_COURIER", labelWordFile); 
                    break;
                case STAGE_LABELS.small:
                    tvStages.setNodeText("LABEL_SMALL", labelWordFile); 
                    break;
            }
        }

        void distR_Staged_Orders1_MovedToNextStage(object? sender, StageMoveArgs e)
        {
            // Stage values 0 to 5 are order stages and index orderKeys directly; any other value
            // is treated as a returns stage and offset by Returns. The source node gets the grid's
            // current ItemCount and the target gets a fresh count from Distribution, e.g. Picking
            // (index 1) to Invoicing (index 2) relabels O_PIC and O_INV.
            if ((int)e.FromStage < 6)
            {
                SetNodeLabel_Called(orderKeys[(int)e.FromStage], distR_Staged_Orders1.ItemCount);
                SetNodeLabel_Called(orderKeys[(int)e.ToStage], distr.getStageCount(e.ToStage));
            }
            else
            {
                var index = (int)e.FromStage - (int)ORDER_STAGES.Returns;
                SetNodeLabel_Called(returnsKeys[index], distR_Staged_Orders1.ItemCount);
                index = (int)e.ToStage - (int)ORDER_STAGES.Returns;
                SetNodeLabel_Called(returnsKeys[index], distr.getStageCount(e.ToStage));
            }
        }

        void tvStages_NodeDragDropped(object? sender, NodeDragEventArgs e)
        {
            // The dropped data is the grid's selected rows. Record numbers come from the rows of
            // each selected row's first child band, so a selected row without child bands adds
            // nothing, and an empty list makes HandleDragDropped do nothing.
            SelectedRowsCollection? selRows = (SelectedRowsCollection?)e.Data.GetData(typeof(SelectedRowsCollection));
            List<string> orderRecNos = [];
            for (int i = 0; i < selRows.Count; i++)
            {
                if (selRows[i].ChildBands.Count > 0)
                {
                    foreach (UltraGridRow row in selRows[i].ChildBands[0].Rows)
                    {
                        orderRecNos.Add(row.Cells["RecNo"].Value.ToString());
                    }
                }
            }
            // The key array searched depends on the stage the grid currently shows: stages below
            // Returns use orderKeys, the rest use returnsKeys.
            if (distR_Staged_Orders1.Stage < ORDER_STAGES.Returns)
                HandleDragDropped(e.Key, orderKeys, distR_Staged_Orders1.Stage, orderRecNos, selRows.Count);
            else
                HandleDragDropped(e.Key, returnsKeys, distR_Staged_Orders1.Stage, orderRecNos, selRows.Count);
        }

        void tvStages_NodeDragValidating(object? sender, TuppleCancel e)
        {
            // Cancel is the inverse of validation, so a drop is accepted only on a different node
            // of the same key group.
            if (distR_Staged_Orders1.Stage < ORDER_STAGES.Returns)
                e.Cancel = !HandleDragValidation(e.Key, orderKeys, distR_Staged_Orders1.Stage);
            else
                e.Cancel = !HandleDragValidation(e.Key, returnsKeys, distR_Staged_Orders1.Stage);
        }

        /// <summary>
        /// Returns false when there is nothing to move, when the key is not in allKeys, or when the
        /// user declines to expand or to print. Otherwise it returns true once the move has been
        /// attempted, whether or not Distribution reports success.
        /// </summary>
        bool HandleDragDropped(string oneKey, string[] allKeys, ORDER_STAGES currentStage, List<string>? OrdRecNos, int SelCount)
        {
            if (OrdRecNos != null)
            {
                if (OrdRecNos.Count > 0)
                {
                    #region Determine stage
                    // A value of -1 means no target was found. A match at index i gives stage i
                    // for order keys or Returns + i for returns keys, e.g. dropping on R_ISS while
                    // viewing a returns stage gives Returns + 2. lowerLimit keeps that offset for
                    // relabelling the source node later.
                    var nextStage = (ORDER_STAGES)(-1);
                    var lowerLimit = 0;
                    for (int i = 0; i < allKeys.Length; i++)
                    {
                        if (allKeys[i] == oneKey)
                        {
                            lowerLimit = currentStage < ORDER_STAGES.Returns ? 0 : (int)ORDER_STAGES.Returns;
                            nextStage = (ORDER_STAGES)(lowerLimit == 0 ? i : lowerLimit + i);                            
                        }
                    }
                    #endregion
                    if (nextStage != (ORDER_STAGES)(-1))
                    {
                        // Orders sharing document numbers with the selection are looked up. If
                        // that set is larger, the user must either include all of them or abandon
                        // the drop.
                        var docNums = distr.getOrderRecNosWithSameDocNos(currentStage != ORDER_STAGES.ReprintIssue, OrdRecNos);
                        if (docNums.Count > OrdRecNos.Count)
                        {
                            if (ErrorLogger.ConfirmTrue("There are more orders (than the selected orders) with same document numbers. <br/>Would you like to expand and include these orders?"))
                                OrdRecNos = docNums;
                            else
                                return false;
                        }
                        var invPos = distr.InvoicingPosition;
                        // Documents are cancelled when moving out of ReprintIssue, or when the
                        // target is at or before the invoicing point: Invoicing when invoicing is
                        // Earlier, Shipping when Later. A move that stays past that point keeps
                        // the existing documents.
                        if (currentStage == ORDER_STAGES.ReprintIssue
                            || (invPos == InvoicingPosition.Earlier && nextStage <= ORDER_STAGES.Invoicing)
                            || (invPos == InvoicingPosition.Later && nextStage <= ORDER_STAGES.Shipping))
                            distr.CancelDocuments(currentStage != ORDER_STAGES.ReprintIssue, OrdRecNos);

                        // Check if specific actions should be done before moving to next stage
                        if (!HandleDragPrintActions([.. OrdRecNos], currentStage, nextStage))
                            return false;

                        // On success the grid reloads, the source node is relabelled with the
                        // grid's new count, and the target node's click handler runs, so the grid
                        // switches to the target stage and its count is refreshed.
                        if (distr.MoveToNextStage([.. OrdRecNos], currentStage, nextStage))
                        {
                            distR_Staged_Orders1.ReloadRecords();
                            SetNodeLabel_Called(allKeys[(int)lowerLimit == 0 ? (int)currentStage : (int)currentStage - (int)lowerLimit], distR_Staged_Orders1.ItemCount);
                            tvStages_NodeLinkClicked(tvStages, new Tupple(oneKey, oneKey));
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs before each move, and a false result aborts the move. Outstanding print actions are
        /// listed in the prompt in upper case, one per line, e.g. Picklist and Invoice become
        /// PICKLIST&lt;br/&gt;INVOICE. Accepting prints them and lets the move go ahead even if a
        /// print fails; declining returns false.
        /// </summary>
        bool HandleDragPrintActions(string[] orderRecNos, ORDER_STAGES currentStage, ORDER_STAGES nextStage)
        {
            // Check if all stage actions were performed 
            if (distr.AllStagesActioned(orderRecNos, currentStage, nextStage))
                return true;

            // Check if specific actions should be done before moving to next stage
            var undoneActions = distr.ToStringList(distr.getActionsToBeDone(orderRecNos, currentStage, nextStage));
            if (undoneActions.Count == 0)
                return true;
            var actionList = string.Join(", ", [.. undoneActions]);
            actionList = actionList.ToUpperInvariant();
            actionList = actionList.Replace(", ", "<br/>");
            if (ErrorLogger.ConfirmTrue($"At least one order line has not been printed as <br/><b>{actionList}</b>. <br/><br/>Would you like to print document(s) now?"))
            {
                PrintStageDocs(orderRecNos, currentStage, nextStage);
                return true;
            }
            return false;
        }

        void PrintStageDocs(string[] orderRecNos, ORDER_STAGES fromStage, ORDER_STAGES toStage)
        {
            string actionsDone = "";
            // The actions are fetched again here. Each one that prints is appended to a
            // comma-separated list with underscores turned into spaces, e.g. "Picklist, Invoice",
            // and only that list is marked as actioned, so an action whose print failed stays
            // outstanding.
            foreach (var item in distr.getActionsToBeDone(orderRecNos, fromStage, toStage))
            {
                // Print the docs and mark as done
                if (PrintStageDocument(orderRecNos, item))
                {
                    if (!string.IsNullOrEmpty(actionsDone))
                        actionsDone += ", ";
                    actionsDone += item.ToString().Replace("_", " ");
                }
            }
            // Mark all actions found as done
            if (!string.IsNullOrEmpty(actionsDone))
                distr.MarkAsActioned(orderRecNos, actionsDone);
        }

        /// <summary>
        /// Maps each print action to the stage whose document the grid prints; Proforma prints
        /// under the Printed stage. Any other action returns false and so is not marked as done.
        /// </summary>
        bool PrintStageDocument(string[] orderRecNos, StagePrintActions action)
        {            
            switch (action)
            {
                case StagePrintActions.Picklist:
                    return distR_Staged_Orders1.PrintStageDocument(orderRecNos, ORDER_STAGES.Picking);
                case StagePrintActions.Invoice:
                    return distR_Staged_Orders1.PrintStageDocument(orderRecNos, ORDER_STAGES.Invoicing);
                case StagePrintActions.Proforma:
                    return distR_Staged_Orders1.PrintStageDocument(orderRecNos, ORDER_STAGES.Printed);
                case StagePrintActions.Packslip:
                    return distR_Staged_Orders1.PrintStageDocument(orderRecNos, ORDER_STAGES.Packing);
                case StagePrintActions.Delnote:
                    return distR_Staged_Orders1.PrintStageDocument(orderRecNos, ORDER_STAGES.Shipping);
                default:
                    return false;
            }
        }

        /// <summary>
        /// The target key must be non-empty and occur in the comma-joined key list, which is a
        /// substring test. The current stage is then mapped to an index in allKeys to block a drop
        /// onto its own node; an index outside the array throws, and the catch rejects the drop.
        /// </summary>
        bool HandleDragValidation(string oneKey, string[] allKeys, ORDER_STAGES currentStage)
        {
            var test = string.Join(",", allKeys);
            bool bRet = !string.IsNullOrEmpty(oneKey) && !(test.IndexOf(oneKey) < 0);
            try
            {
                if(bRet)
                {
                    var index = currentStage < ORDER_STAGES.Returns ? (int)currentStage : (int)currentStage - (int)ORDER_STAGES.Returns;
                    // Cannot drop on same node
                    bRet = allKeys[index] != oneKey;
                }
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        void distR_Staged_Orders1_ProgressChanged(object? sender, ProgressEvent e)
        {
            SetProgressBar(e.Value, e.Maximum, e.Label);
        }

        /// <summary>
        /// When called off the UI thread, the update is forwarded with Invoke to the same worker
        /// method.
        /// </summary>
        void SetProgressBar(int val, int max, string label)
        {
            if (ultraStatusBar1.InvokeRequired)
            {
                SetProgressBar_CallBack Call_Back_Method = new SetProgressBar_CallBack(SetProgressBar_Called);
                Invoke(Call_Back_Method, new object[] { val, max, label });
            }
            else
                SetProgressBar_Called(val, max, label);
        }

        private delegate void SetProgressBar_CallBack(int val, int max, string label);
        /// <summary>
        /// Reaching the maximum resets the bar to zero with no label, so both a finished operation
        /// and SetProgressBar(0, 0, "") clear it. Any exception from the status bar is swallowed.
        /// </summary>
        void SetProgressBar_Called(int val, int max, string label)
        {
            try
            {
                ultraStatusBar1.Panels["bar"].ProgressBarInfo.Maximum = max;
                if (val == max)
                {
                    ultraStatusBar1.Panels["bar"].ProgressBarInfo.Value = 0;
                    ultraStatusBar1.Panels["bar"].ProgressBarInfo.Label = "";
                }
                else
                {
                    ultraStatusBar1.Panels["bar"].ProgressBarInfo.Value = val;
                    ultraStatusBar1.Panels["bar"].ProgressBarInfo.Label = label;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An order/stage/issue link was clicked
        /// </summary>
        void tvStages_NodeLinkClicked(object? sender, Tupple e)
        {
            // The filter and progress bar are cleared first, so stages with no filter step show
            // every record; keys are compared in upper case.
            distR_Staged_Orders1.RecordFilter = "";
            SetProgressBar(0, 0, "");
            string key = e.Key.ToUpperInvariant();
            switch (key)
            {
                case "O_REL": 
                    {
                        // Releasable is the only stage with numeric limits. Each range is read
                        // from its tree option and is null when that option is off.
                        var range_amt = getNumericRange("O_REL_AMT");
                        var range_qty = getNumericRange("O_REL_QTY");
                        var range_lin = getNumericRange("O_REL_LIN");
                        var range_ful = getNumericRange("O_REL_FUL");
                        var filter = tvStages.getNodeText(e.Key + "_Other_Filter");
                        distR_Staged_Orders1.RecordFilter = filter;
                        distR_Staged_Orders1.Range_Amount = range_amt;
                        distR_Staged_Orders1.Range_Fulfillment = range_ful;
                        distR_Staged_Orders1.Range_Lines = range_lin;
                        distR_Staged_Orders1.Range_Quantity = range_qty;
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Releasable;
                        // The grid's ItemCount after the stage switch becomes the count shown on
                        // the node.
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "O_PIC": 
                    {
                        var filter = tvStages.getNodeText(e.Key + "_Other_Filter");
                        distR_Staged_Orders1.RecordFilter = filter;
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Picking;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "O_INV":
                    {
                        var filter = tvStages.getNodeText(e.Key + "_Other_Filter");
                        distR_Staged_Orders1.RecordFilter = filter;
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Invoicing;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "O_PAC":
                    {
                        var filter = tvStages.getNodeText(e.Key + "_Other_Filter");
                        distR_Staged_Orders1.RecordFilter = filter;
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Packing;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "O_SHP":
                    {
                        var filter = tvStages.getNodeText(e.Key + "_Other_Filter");
                        distR_Staged_Orders1.RecordFilter = filter;
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Shipping;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "O_ISS":
                    {
                        var filter = tvStages.getNodeText(e.Key + "_Other_Filter");
                        distR_Staged_Orders1.RecordFilter = filter;
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Issue;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "F_DAT":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.WaitingDate;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "F_STK":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.WaitingStock;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                        // Both this stage and SystemHold offer to start auto-allocation, which
                        // runs after the grid already shows the stage.
                        if(ErrorLogger.ConfirmTrue("Would you like to initiate auto-allocation of stock now?"))
                            distr.PerformRules_Async();
                    }
                    break;
                case "F_MAN":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.ManualHold;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "F_SYS":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.SystemHold;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                        if (ErrorLogger.ConfirmTrue("Would you like to initiate auto-allocation of stock now?"))
                            distr.PerformRules_Async();
                    }
                    break;
                // P_PRO and I_RET are in no key array, so they can be viewed but always fail drag
                // validation as targets.
                case "P_PRO":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Proforma;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "R_PRO":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Returns;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break; 
                case "R_PRN":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Printed;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "R_ISS":
                    {
                        distR_Staged_Orders1.Stage = ORDER_STAGES.ReprintIssue;
                        SetNodeLabel_Called(e.Key, distR_Staged_Orders1.ItemCount);
                    }
                    break;
                case "I_CUR":
                    {
                        // Issued views pass the period number as RecordFilter, matching the node's
                        // index in issuedKeys. Their labels are not set here because the counter
                        // fills them with date ranges.
                        distR_Staged_Orders1.RecordFilter = "0";
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Issued;
                    }
                    break;
                case "I_Q1":
                    {
                        distR_Staged_Orders1.RecordFilter = "1";
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Issued;
                    }
                    break;
                case "I_Q2":
                    {
                        distR_Staged_Orders1.RecordFilter = "2";
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Issued;
                    }
                    break;
                case "I_Q3":
                    {
                        distR_Staged_Orders1.RecordFilter = "3";
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Issued;
                    }
                    break;
                case "I_Q4":
                    {
                        distR_Staged_Orders1.RecordFilter = "4";
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Issued;
                    }
                    break;
                case "I_RET":
                    {
                        distR_Staged_Orders1.RecordFilter = "";
                        distR_Staged_Orders1.Stage = ORDER_STAGES.Returned;
                    }
                    break;
                case "LABEL_SMALL_NEW":
                    {
                        // Creating a new merge letter on Invoice_Head returns its file path; an
                        // empty result leaves the label node unchanged. The stored path is what
                        // RequestingLabel hands out for that label type.
                        var newWordFile = MailMerge.DoNewMergeLetter("Invoice_Head");
                        if (string.IsNullOrEmpty(newWordFile)) break;
                        tvStages.setNodeText("LABEL_SMALL", newWordFile);
                    }
                    break;
                case "LABEL_LARGE_NEW":
                    {
                        var newWordFile = MailMerge.DoNewMergeLetter("Invoice_Head");
                        if (string.IsNullOrEmpty(newWordFile)) break;
                        tvStages.setNodeText("LABEL_LARGE", newWordFile);
                    }
                    break;

                case "LABEL_COURIER_NEW":
                    string? newWordFile1 = MailMerge.DoNewMergeLetter("Invoice_Head");
                    if (string.IsNullOrEmpty(newWordFile1)) break;
                    tvStages.setNodeText("LABEL_COURIER", newWordFile1);
                    break;
                case "JOB":
                    {
                        // Opens the schedule form as a modal popup of 558 by 373.
                        DIST_OrdersSchedule form = new DIST_OrdersSchedule();
                        var res = SharedDialogs.displayPopupModal("Distribution orders schedule...", form, null, new System.Drawing.Size(558, 373));
                    }
                    break;
            }
            // Runs after every key, including keys that match no case.
            ShowStatistics();
        }

        void ShowStatistics()
        {
            ultraStatusBar1.Panels["count"].Text = string.Format("Items: {0}", distR_Staged_Orders1.ItemCount);
            ultraStatusBar1.Panels["select"].Text = string.Format("Selected: {0}", distR_Staged_Orders1.SelectionCount);
        }

        /// <summary>
        /// The node text of parKey acts as an on/off flag. When it reads as true, the _FROM and _TO
        /// nodes are parsed as the bounds, e.g. O_REL_AMT reads O_REL_AMT_FROM and O_REL_AMT_TO.
        /// Returns null when the flag is off.
        /// </summary>
        NumberRange getNumericRange(string parKey)
        {
            if (tvStages.getNodeText(parKey).ToBoolean())
            {
                var startStr = tvStages.getNodeText(parKey + "_FROM");
                var finishStr = tvStages.getNodeText(parKey + "_TO");
                return new NumberRange(startStr.ToDouble(), finishStr.ToDouble());
            }
            return null;
        }

        void tvStages_QueryDatabase(object? sender, Finder_Event e)
        {
            // Answers the tree's finder queries with a recordset from the Distribution database.
            e.Records = distr.DATABASE.GetRecordset(e.QueryString);
        }

        void DIST_OrdersConsole_Load(object? sender, EventArgs e)
        {
            // Settings are restored before the label checks, so only label nodes that are still
            // blank after loading fall back to Distribution's default file.
            var xmlStr = tvStages.LoadSettings(SettingsFile);
            if (getUserLabelFile(STAGE_LABELS.small).Trim() == "")
                setUserLabelFile(STAGE_LABELS.small, distr.getDefaultLabelFile(STAGE_LABELS.small));
            if (getUserLabelFile(STAGE_LABELS.large).Trim() == "")
                setUserLabelFile(STAGE_LABELS.large, distr.getDefaultLabelFile(STAGE_LABELS.large));
            if (getUserLabelFile(STAGE_LABELS.Courier).Trim() == "")
                setUserLabelFile(STAGE_LABELS.Courier, distr.getDefaultLabelFile(STAGE_LABELS.Courier));

            // Settings are saved on the host form's FormClosing; if there is no host form at this
            // point, they are never saved.
            if (this.FindForm() != null)
                this.FindForm().FormClosing += new FormClosingEventHandler(DIST_OrdersConsole_FormClosing);
            // The counter thread is not started in design mode.
            if (!SharedDialogs.DesignMode)
                StartCounter();
        }

        void StartCounter()
        {
            // A background thread, so it does not keep the process alive; its handle is kept so
            // FormClosing can stop it.
            OrderCounter = new Thread(new ThreadStart(CountStageOrders));
            OrderCounter.IsBackground = true;
            OrderCounter.Start();
        }

        void CountStageOrders()
        {
            // Uses its own Distribution instance, so calls from this thread do not go through the
            // field used by the UI handlers.
            Distribution distr = new Distribution();
            while (true)
            {
                try
                {
                    // Count orders
                    for (int i = 0; i < 6; i++)
                    {
                        // Stages 0 to 5 line up with orderKeys by index.
                        var count = distr.getStageCount((ORDER_STAGES)i);
                        SetNodeLabel(orderKeys[i], count);
                    }

                    // count future
                    for (int i = (int)ORDER_STAGES.WaitingDate; i >= (int)ORDER_STAGES.SystemHold; i--)
                    {
                        // The loop runs down from WaitingDate to SystemHold, and Math.Abs(i) - 2
                        // picks the key, e.g. a stage value of -3 gives futureKeys[1], F_STK.
                        var count = distr.getStageCount((ORDER_STAGES)i);
                        SetNodeLabel(futureKeys[System.Math.Abs(i) - 2], count);
                    }

                    var extraCount = distr.getStageCount(ORDER_STAGES.Proforma);
                    SetNodeLabel("P_PRO", extraCount);

                    // Count returns
                    for (int i = (int)ORDER_STAGES.Returns; i <= (int)ORDER_STAGES.ReprintIssue; i++)
                    {
                        var count = distr.getStageCount((ORDER_STAGES)i);
                        // Stages Returns through ReprintIssue are offset by Returns into
                        // returnsKeys.
                        SetNodeLabel(returnsKeys[i - (int)ORDER_STAGES.Returns], count);
                    }

                    // Count issued
                    for (int i = 0; i < issuedKeys.Length; i++)
                    {
                        // Issued nodes get their period index, not a count; SetNodeLabel_Called
                        // turns it into a date range.
                        SetNodeLabel(issuedKeys[i], i);
                    }

                }
                catch (Exception ex)
                {
                    CommonRoutines.HandleError(ex);
                }
                // Every pass, failed or not, is followed by a 30-second pause; the loop has no
                // exit of its own.
                Thread.Sleep(new TimeSpan(0, 0, 30));
            }
        }

        private delegate void SetNodeLabel_CallBack(string nodeKey, int count);

        /// <summary>
        /// Called from the counter thread, so the update is marshalled to the UI thread with
        /// Invoke, which waits until the label is set.
        /// </summary>
        void SetNodeLabel(string nodeKey, int count)
        {
            if (tvStages.InvokeRequired)
            {
                SetNodeLabel_CallBack Call_Back_Method = new SetNodeLabel_CallBack(SetNodeLabel_Called);
                Invoke(Call_Back_Method, new object[] { nodeKey, count });
            }
            else
                SetNodeLabel_Called(nodeKey, count);
        }

        /// <summary>
        /// Non-issued keys have their text cut at the parentheses and the count appended, e.g.
        /// "Picking (12)" with count 7 becomes "Picking (7)", and the node is bold only when the
        /// count is above zero. Issued keys are found by a substring test on the joined issuedKeys.
        /// </summary>
        void SetNodeLabel_Called(string nodeKey, int count)
        {
            var nodeText = tvStages.getNodeText(nodeKey);
            if(string.Join(",", issuedKeys).IndexOf(nodeKey) < 0)
            {                
                var sa = nodeText.Split(new string[] { "(", ")" }, StringSplitOptions.RemoveEmptyEntries);
                nodeText = string.Format("{0} ({1})", sa[0].Trim(), count);
                tvStages.setNodeText(nodeKey, nodeText);
                tvStages.getTreeNode(nodeKey).Override.NodeAppearance.FontData.Bold = count > 0 ? DefaultableBoolean.True : DefaultableBoolean.False;
            }
            else // Issued nodes
            {
                // For issued nodes, count is the period index. The first word of the text is kept,
                // and Distribution fills in the start and end dates for that period, written as
                // [start - end] with a time on the end date.
                DateTime dtStart = DateTime.Today, dtFinish = DateTime.Today;
                nodeText = nodeText.Split(new char[] { ' ' })[0];
                distr.getIssuedDateRange(count, ref dtStart, ref dtFinish);
                nodeText = string.Format("{0} [{1} - {2}]", nodeText, dtStart.ToString("dd MMM yy"), dtFinish.ToString("dd MMM yy HH:mm"));
                tvStages.setNodeText(nodeKey, nodeText);
            }
        }

        /// <summary>
        /// The same path is used for loading on Load and for saving on close.
        /// </summary>
        string SettingsFile => string.Format("{0}{1}", CommonRoutines.LocalDocumentsFolder, "OrderConsole.xml");

        void DIST_OrdersConsole_FormClosing(object? sender, FormClosingEventArgs e)
        {
            try
            {
                // The tree settings are written before the counter thread is stopped; any
                // exception goes to HandleError.
                var xml = tvStages.getSettings("ORDERCONSOLE");
                CommonRoutines.WriteToFile(SettingsFile, xml);
                OrderCounter.Abort();
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
            }
        }

        /// <summary>
        /// Set in StartCounter and used in FormClosing; it stays null if Load ran in design mode.
        /// </summary>
        Thread OrderCounter;

        private void distR_Staged_Orders1_Load(object sender, EventArgs e)
        {

        }

        #region RecordBrowser Members

        public event EventHandler<Tupple>? AccountAccessed;

        /// <summary>
        /// Only refreshing is reported as enabled; browsing, deleting, saving and creating all
        /// report false.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        public bool SavingEnabled
        {
            get { return false; }
        }

        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        public string AccountCode
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public void NewRecord()
        {
            throw new NotImplementedException();
        }

        public void SaveRecord()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Refresh re-runs the click handler for the previously selected node, reapplying its stage
        /// and filters; it does nothing when no such node exists.
        /// </summary>
        public void ReLoadRecord()
        {
            if (tvStages.SelectedPreviousNode != null)
                tvStages_NodeLinkClicked(tvStages, new Tupple(tvStages.SelectedPreviousNode.Key, tvStages.SelectedPreviousNode.Text));
        }

        public void DeleteRecord()
        {
            throw new NotImplementedException();
        }

        public void FirstRecord()
        {
            throw new NotImplementedException();
        }

        public void PreviousRecord()
        {
            throw new NotImplementedException();
        }

        public void NextRecord()
        {
            throw new NotImplementedException();
        }

        public void LastRecord()
        {
            throw new NotImplementedException();
        }

        public void Print_DataList()
        {
            throw new NotImplementedException();
        }

        public void Preview_DataList()
        {
            throw new NotImplementedException();
        }

        public void PDF_DataList()
        {
            throw new NotImplementedException();
        }

        public void Excel_DataList()
        {
            throw new NotImplementedException();
        }

        public void CSV_DataList()
        {
            throw new NotImplementedException();
        }

        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }
        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        /// <summary>
        /// Always false, which makes PrintingEnabled and PreviewEnabled false too.
        /// </summary>
        public bool ContainsDataList
        {
            get { return false; }
        }

        public void Share_DataList()
        {
            throw new NotImplementedException();
        }

        public event EventHandler? PropertyValueChanged;
        #endregion
    }
}
