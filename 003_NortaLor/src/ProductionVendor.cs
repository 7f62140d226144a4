using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;

namespace NortaLor
{
    /// <summary>
    /// A production vendor's page of the productions window, in sections.
    /// Its working content comes with the production module's issue.
    /// </summary>
    public class ProductionVendor : UserControl
    {
        public ProductionVendor()
        {
            this.Name = "ProductionVendor";
        }

        /// <summary>The vendor's account code.</summary>
        internal string VendorCode { get; set; }

        /// <summary>The section shown.</summary>
        internal int SectionIndex { get; set; }

        /// <summary>Whether an entry was changed since the page was loaded.</summary>
        internal bool EntryModified { get; set; }

        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            // This page holds no entries yet (its content comes with its module's issue), so it adds no statements.
        }
    }
}
