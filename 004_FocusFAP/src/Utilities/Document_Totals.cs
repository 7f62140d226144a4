using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The running totals of a document: each line saved adds to them, and the document's head takes them.</summary>
    public class Document_Totals
    {
        public Document_Totals()
        {
        }

        /// <summary>The lines' value before tax.</summary>
        public decimal Goods { get; set; }

        /// <summary>The lines' tax.</summary>
        public decimal VAT { get; set; }

        /// <summary>How many lines were added.</summary>
        public int Lines { get; set; }

        /// <summary>Goods and tax together.</summary>
        public decimal Total
        {
            get { return Goods + VAT; }
        }
    }
}
