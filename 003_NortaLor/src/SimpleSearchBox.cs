using System;
using System.Windows.Forms;

namespace NortaLor
{
    /// <summary>
    /// The search box of the CRM listing, which hands its searches to the listing (its result builder).
    /// Its working content comes with its module's issue.
    /// </summary>
    public class SimpleSearchBox : UserControl
    {
        public SimpleSearchBox()
        {
            this.Name = "SimpleSearchBox";
        }

        private Focus.FAP.CRM.Courses.Interfaces.IResultBuilder _resultBuilder;

        /// <summary>The listing that builds and shows the results of a search.</summary>
        internal void SetResultBuilder(Focus.FAP.CRM.Courses.Interfaces.IResultBuilder resultBuilder)
        {
            _resultBuilder = resultBuilder;
        }
    }
}
