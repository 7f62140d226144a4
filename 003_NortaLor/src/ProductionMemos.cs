using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Database;

namespace NortaLor
{
    /// <summary>
    /// The memos page of the production stock window.
    /// </summary>
    public class ProductionMemos : UserControl
    {
        public ProductionMemos()
        {
            this.Name = "ProductionMemos";
        }

        internal string StockCode { get; set; }

        internal bool IsModified { get; set; }

        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it adds no statements.
        }
    }
}
