using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The "Copy author royalty rates to another..." popup of the royalty rates: copies one
    /// author's rates on one product to another author or product.
    /// Its working content comes with the royalty module's issue.
    /// </summary>
    public class Royalty_RatesCopyTo : UserControl
    {
        public Royalty_RatesCopyTo()
        {
            this.Name = "Royalty_RatesCopyTo";
        }

        /// <summary>The author whose rates are copied.</summary>
        internal string CopyFromAuthor { get; set; }

        /// <summary>The product whose rates are copied.</summary>
        internal string CopyFromStock { get; set; }
    }
}
