using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;

namespace NortaLor
{
    /// <summary>
    /// A production vendor's page of the productions window, in sections: its print scales (ProductionScales, section 0)
    /// and its spine-width formulas (ProductionSpine, section 1), each made when first shown.
    /// </summary>
    public class ProductionVendor : UserControl
    {
        private ProductionScales _scales;
        private ProductionSpine _spine;
        private string _vendorCode = "";
        private int _sectionIndex = -1;

        public ProductionVendor()
        {
            this.Name = "ProductionVendor";
        }

        /// <summary>The vendor's account code; the sections shown follow it.</summary>
        internal string VendorCode
        {
            get { return _vendorCode; }
            set
            {
                _vendorCode = value ?? "";
                if (_scales != null) { _scales.VendorCode = _vendorCode; }
                if (_spine != null) { _spine.VendorCode = _vendorCode; }
            }
        }

        /// <summary>The section shown: 0 the scales, 1 the spine-width formulas.</summary>
        internal int SectionIndex
        {
            get { return _sectionIndex; }
            set
            {
                _sectionIndex = value;
                Control show;
                if (value == 1)
                {
                    if (_spine == null) { _spine = new ProductionSpine { Dock = DockStyle.Fill }; _spine.VendorCode = _vendorCode; }
                    show = _spine;
                }
                else
                {
                    if (_scales == null) { _scales = new ProductionScales { Dock = DockStyle.Fill }; _scales.VendorCode = _vendorCode; }
                    show = _scales;
                }
                Controls.Clear();
                Controls.Add(show);
            }
        }

        /// <summary>Whether an entry was changed since the page was loaded.</summary>
        internal bool EntryModified { get; set; }

        /// <summary>Adds the statements that save the sections shown so far.</summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            if (_scales != null) { _scales.FillUpdateHandlers(qhs); }
            if (_spine != null) { _spine.FillUpdateHandlers(qhs); }
        }
    }
}
