namespace DraraNo {
    using Utilities;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Edits the support-case fields of every selected grid row at once. A field holds a value only
    /// while all selected rows agree on it. Null marks a mixed field, and mixed fields are left
    /// untouched when rows are written back.
    /// </summary>
    [DefaultProperty("CRM_Object")]
    internal sealed class CRM_Property_Support : CRM_Property_Common, DraraNo.CRM_Property_Editor
    {
        /// <summary>
        /// Occurs when [rows updated].
        /// </summary>
        public event EventHandler RowsUpdated;

        /// <summary>
        /// A null in any of these fields means the selected rows differ or null was assigned;
        /// either way that column is skipped on write-back.
        /// </summary>
        string _status;
        string _type;
        string _subject;
        string _severity;
        string _product;
        string _foundIn;
        string _fixedIn;
        /// <summary>
        /// Holds the collection passed to InitializeFromRows. When it is null or empty, no row is
        /// written, RowsUpdated is never raised, and the fields keep whatever values they had
        /// before.
        /// </summary>
        SelectedRowsCollection _selectedRows;

        /// <summary>
        /// Initializes a new instance of the <see cref="CRM_Property_Support"/> class.
        /// </summary>
        public CRM_Property_Support() { }

        /// <summary>
        /// Gets or sets the fixed in.
        /// </summary>
        /// <value>The fixed in.</value>
        [Category("CRM Data")]
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        [Description("Product version that corrected the problem.")]
        public string FixedIn 
        {
            get 
            {
                return _fixedIn;
            }
            set 
            {
                // Every setter writes all non-null fields to every selected row, not just the one
                // that changed, and restyles those rows with RowAppearance. Assigning null leaves
                // this column as it is on each row.
                _fixedIn = value;

                // Update.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the found in.
        /// </summary>
        /// <value>The found in.</value>
        [Description("Product version containing the problem.")]
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        [Category("CRM Data")]
        public string FoundIn 
        {
            get 
            {
                return _foundIn;
            }
            set 
            {
                _foundIn = value;

                // Update.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        /// <value>The product.</value>
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        [Category("CRM Data")]
        [Description("Product code.")]
        public string Product 
        {
            get 
            {
                return _product;
            }
            set 
            {
                _product = value;

                // Update.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the severity.
        /// </summary>
        /// <value>The severity.</value>
        [Description("Severity of problem.")]
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        [Category("CRM Data")]
        public string ProblemSeverity 
        {
            get 
            {
                return _severity;
            }
            set 
            {
                _severity = value;

                // Update.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [Description("Type of problem..")]
        [Category("CRM Data")]
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        public string ProblemType 
        {
            get 
            {
                return _type;
            }
            set 
            {
                _type = value;

                // Update.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        [Category("CRM Data")]
        [Description("Support Case status.")]
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        public string Case_Status 
        {
            get 
            {
                return _status;
            }
            set 
            {
                _status = value;

                // Update.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>The subject.</value>
        [Category("CRM Data")]
        [Description("Support Case subject.")]
        public string Subject 
        {
            get 
            {
                return _subject;
            }
            set 
            {
                _subject = value;

                // Update.
                UpdateSelectedRows();
            }
        }
        /// <summary>
        /// Initializes from rows.
        /// </summary>
        /// <param name="selectedRows">The selected rows.</param>
        public void InitializeFromRows(SelectedRowsCollection selectedRows)
        {
            // Set.
            _selectedRows = selectedRows;

            // Check for null.
            if (_selectedRows != null)
            {
                // Check for nothing selected.
                if (_selectedRows.Count > 0)
                {
                    // Set to first selection.
                    var row = _selectedRows[0];
                    // The first row's displayed text seeds each field, and every later row that
                    // differs clears the field to null. For example, Status "Open", "Open",
                    // "Closed" across three rows gives null, while a Product equal on all three is
                    // kept. Text is compared exactly, including case.
                    _subject = row.Cells["Subject"].Text;
                    _status = row.Cells["Status"].Text;
                    _type = row.Cells["ProblemType"].Text;
                    _severity = row.Cells["ProblemSeverity"].Text;
                    _product = row.Cells["Product"].Text;
                    _foundIn = row.Cells["FoundIn"].Text;
                    // Values are read from each cell's Text but written back to its Value, so a
                    // column whose displayed text differs from its stored value receives the text.
                    _fixedIn = row.Cells["FixedIn"].Text;

                    // Enumerate remaining.
                    for (int count = 1; count < _selectedRows.Count; count++)
                    {
                        // Set.
                        row = _selectedRows[count];

                        // Check for difference.
                        if (_subject != row.Cells["Subject"].Text)
                            _subject = null;

                        // Check for difference.
                        if (_status != row.Cells["Status"].Text)
                            _status = null;

                        // Check for difference.
                        if (_type != row.Cells["ProblemType"].Text)
                            _type = null;

                        // Check for difference.
                        if (_severity != row.Cells["ProblemSeverity"].Text)
                            _severity = null;

                        // Check for difference.
                        if (_product != row.Cells["Product"].Text)
                            _product = null;

                        // Check for difference.
                        if (_foundIn != row.Cells["FoundIn"].Text)
                            _foundIn = null;

                        // Check for difference.
                        if (_fixedIn != row.Cells["FixedIn"].Text)
                            _fixedIn = null;
                    }
                }
            }
        }
        /// <summary>
        /// Updates the selected rows.
        /// </summary>
        void UpdateSelectedRows()
        {
            // Check for null.
            if (_selectedRows != null)
            {
                // Check for nothing selected.
                if (_selectedRows.Count > 0)
                {
                    // Iterate each selected row.
                    foreach (var row in _selectedRows)
                    {
                        // Set appearance.
                        row.Appearance = RowAppearance;

                        // Check whether edited.
                        if (_subject != null)
                            row.Cells["Subject"].Value = _subject;

                        // Check whether edited.
                        if (_status != null)
                            row.Cells["Status"].Value = _status;

                        // Check whether edited.
                        if (_type != null)
                            row.Cells["ProblemType"].Value = _type;

                        // Check whether edited.
                        if (_severity != null)
                            row.Cells["ProblemSeverity"].Value = _severity;

                        // Check whether edited.
                        if (_product != null)
                            row.Cells["Product"].Value = _product;

                        // Check whether edited.
                        if (_foundIn != null)
                            row.Cells["FoundIn"].Value = _foundIn;

                        // Check whether edited.
                        if (_fixedIn != null)
                            row.Cells["FixedIn"].Value = _fixedIn;
                    }

                    // Fire event.
                    if (RowsUpdated != null)
                        RowsUpdated(this, EventArgs.Empty);
                }
            }
        }
    }
}
