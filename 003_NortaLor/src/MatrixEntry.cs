/*
 * Hosts three tabs: a discount percent entry, a price amount entry and a quantity grid (mrQty)
 * whose columns are From Qty, To Qty, Price and Discount%. The selected tab index is exposed as
 * MatrixType, and Value reads or writes the entry on whichever tab is selected. Setting MatrixID
 * loads the record through the EntryProcessor and binds the grid to the quantity rows for that ID.
 * FillInsertHandlers stamps the grid's hidden key columns from the current account, stock and
 * matrix fields, so those properties must be set before it is called.
 */
using System;
using System.Windows.Forms;
using Database;
using FocusFAPInterfaces;
using Library;
using Utilities;

namespace NortaLor
{
    internal sealed partial class MatrixEntry : UserControl
    {
        /// <summary>
        /// Written into the hidden IsStock column by FillInsertHandlers.
        /// </summary>
        int stockType;
        string matrixID = "";
        string AcctCode = "";

        /// <summary>
        /// Written into the hidden stkCode column by FillInsertHandlers.
        /// </summary>
        string stockValue = "";

        /// <summary>
        /// Created on first use by ACCOUNT, then reused for every later grid load.
        /// </summary>
        Ledger acctLedger;

        EntryProcessor processor;

        internal MatrixEntry()
        {
            InitializeComponent();
            this.VisibleChanged += new EventHandler(MatrixEntry_VisibleChanged);
            // Must follow InitializeComponent, because the processor is built over tabMatrix,
            // which does not exist before then.
            processor = new EntryProcessor(this.tabMatrix);
            processor.EntryModified += new EventHandler(processor_EntryModified);
        }

        internal event EventHandler ValueChanged;

        void processor_EntryModified(object sender, EventArgs e)
        {
            // With no subscribers the event is null, so the edit is simply dropped.
            if ( ValueChanged != null )
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        private void MatrixEntry_VisibleChanged(object sender, EventArgs e)
        {
            // Re-applying the current tab resizes the host form, which could not be done while the
            // control had no form.
            this.MatrixType = tabMatrix.SelectedTab.Index;
        }

        private void MatrixEntry_Load(object sender, EventArgs e)
        {
            this.MatrixType = tabMatrix.SelectedTab.Index;
        }

        internal int MatrixType
        {
            get
            {
                return tabMatrix.SelectedTab.Index;
            }
            set
            {
                try
                {
                    // Any exception here, such as from an index with no tab, is swallowed by the
                    // empty catch, so the selection and the form size stay unchanged.
                    tabMatrix.Tabs[value].Selected = true;

                    // FindForm returns null until the control is placed on a form; in that case
                    // only the tab is selected.
                    if ( this.FindForm() != null )
                    {
                        switch ( value )
                        {
                            // The first two tabs hold one entry line each, so the form is kept 70
                            // high; the grid tab needs 300.
                            case 0:
                            case 1:
                                this.FindForm().Size = new System.Drawing.Size(420, 70);
                                break;
                            default:
                                this.FindForm().Size = new System.Drawing.Size(420, 300);
                                break;
                        }
                    }
                }
                catch ( Exception )
                {
                }
            }
        }

        Ledger ACCOUNT
        {
            get
            {
                if ( acctLedger == null )
                {
                    acctLedger = new Ledger(false);
                }

                return acctLedger;
            }
        }

        internal string MatrixID
        {
            get
            {
                return matrixID;
            }
            set
            {
                matrixID = value;


                // The record is looked up by the MatrixID field, then the grid is bound to the
                // quantity rows for the same ID.
                bool refresh = processor.LoadRecord("MatrixID", matrixID, null);

                mrQty.DataSource = ACCOUNT.getMatrixQty(matrixID);
            }
        }

        internal int StockType
        {
            get
            {
                return stockType;
            }
            set
            {
                stockType = value;
            }
        }

        internal string StockValue
        {
            get
            {
                return stockValue;
            }
            set
            {
                stockValue = value;
            }
        }

        public string AccountCode
        {
            get
            {
                return AcctCode;
            }
            set
            {
                AcctCode = value;
            }
        }

        internal double Value
        {
            get
            {
                // The result depends on the tab: on tab 0 it is the discount, on tab 1 the price,
                // and on the grid tab it is always 0.
                switch ( tabMatrix.SelectedTab.Index )
                {
                    case 0:
                        return epDisc.NumericValue;

                    case 1:
                        return epPrice.NumericValue;

                    default:
                        
                        {
                            return 0;
                        }
                }
            }
            set
            {
                // On the grid tab the assignment is ignored.
                switch ( tabMatrix.SelectedTab.Index )
                {
                    case 0:
                        epDisc.Value = value.ToString();
                        break;
                    case 1:
                        epPrice.Value = value.ToString();
                        break;
                    default:
                        break;
                }
            }
        }

        private void tabMatrix_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }


        internal void FillInsertHandlers(System.Collections.Generic.List<QueryHandler> qhs)
        {
            // The hidden headers are rebuilt on every call from the current field values. For
            // example, with stockType 1 and matrixID "M1", every inserted row gets IsStock 1 and
            // MatrixID "M1".
            this.mrQty.HiddenHeaders = new EventClasses.ColumnHeader[]{new EventClasses.ColumnHeader("CompanyRecNo"
                                                ,FocusFAPInterfaces.FieldType.INT
                                                ,DatabaseHandlers.CompanyCode),
                                       new EventClasses.ColumnHeader("AcctCode"
                                                ,FocusFAPInterfaces.FieldType.TEXT
                                                ,AcctCode),
                                       new EventClasses.ColumnHeader("stkCode"
                                                ,FocusFAPInterfaces.FieldType.TEXT
                                                ,stockValue),
                                       new EventClasses.ColumnHeader("IsStock"
                                                ,FocusFAPInterfaces.FieldType.INT
                                                ,stockType),
                                       new EventClasses.ColumnHeader("MatrixID"
                                                ,FocusFAPInterfaces.FieldType.TEXT
                                                ,matrixID)};
 
            // The handlers are added only after the hidden headers are set, so they carry the key
            // values assigned above.
            this.mrQty.FillInsertHandlers(qhs,true);

        }
    }
}
