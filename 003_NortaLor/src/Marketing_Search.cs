using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// The search page of the marketing window.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class Marketing_Search : UserControl
    {
        public Marketing_Search()
        {
            this.Name = "Marketing_Search";
        }

        private Marketing_Search_Types _searchType = Marketing_Search_Types.SIMPLE;

        /// <summary>Raised before an account of the results is opened.</summary>
        internal event EventHandler<TuppleCancel> AccountOpening;

        internal event EventHandler SearchTypeChanged;

        internal Marketing_Search_Types SearchType
        {
            get { return _searchType; }
            set
            {
                if (_searchType == value) return;
                _searchType = value;
                if (SearchTypeChanged != null) SearchTypeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The SQL criteria of the search.</summary>
        internal string SelectionCriteria { get; private set; } = "";

        /// <summary>The account selected in the results.</summary>
        internal string SelectedAccount { get; private set; } = "";

        internal void RunQuery()
        {
            throw new NotImplementedException("Marketing: search");
        }

        internal void SaveQuery()
        {
            throw new NotImplementedException("Marketing: save search");
        }

        internal void Print_DataList()
        {
            throw new NotImplementedException("Marketing: print results");
        }

        internal void Preview_DataList()
        {
            throw new NotImplementedException("Marketing: preview results");
        }

        internal void CSV_DataList()
        {
            throw new NotImplementedException("Marketing: export results to CSV");
        }

        internal void Excel_DataList()
        {
            throw new NotImplementedException("Marketing: export results to Excel");
        }

        internal void PDF_DataList()
        {
            throw new NotImplementedException("Marketing: export results to PDF");
        }

        internal void Share_DataList()
        {
            throw new NotImplementedException("Marketing: share results");
        }
    }
}
