/*
 * Hosts one Allocation control set up for detail-line allocation, passing the data source, sales
 * flag and currency straight through to it. When the inner control reports that allocations were
 * applied, its current allocations are collected and re-raised as this control's own event.
 */
using Focus.FAP.CRM.Courses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using NortaLor.Events;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class AllocateDetailLines : UserControl
    {
        public AllocateDetailLines()
        {
            InitializeComponent();

            allocation1.DetailAllocationsApplied += Allocation1_DetailAllocationsApplied;
        }

        public event EventHandler<ObjectEventArgs> DetailAllocationsApplied;
        private void Allocation1_DetailAllocationsApplied(object sender, EventArgs e)
        {
            // Allocations are read at the moment the inner event fires, so subscribers get the
            // lines as they stand right after applying.
            var allocatedLines = allocation1.GetAllocations();

            DetailAllocationsApplied?.Invoke(this, new ObjectEventArgs(allocatedLines));
        }

        private Tuple<System.Data.DataSet, IList<Tuple<long, decimal, decimal>>> _DataSource;
        public Tuple<System.Data.DataSet, IList<Tuple<long, decimal, decimal>>> DataSource
        {
            get => _DataSource;
            internal set
            {
                _DataSource = value;

                // Each assignment rebuilds the allocation UI at once; a null value passes null for
                // both the data set and the tuple list.
                allocation1.SetupUIForDetailAllocations(_DataSource?.Item1, _DataSource?.Item2);
            }
        }

        public bool ForSales
        {
            get => allocation1.ForSales;
            internal set => allocation1.ForSales = value;
        }

        public string TransactionCurrency
        {
            get => allocation1.TransactionCurrency;
            internal set => allocation1.TransactionCurrency = value;
        }
    }
}
