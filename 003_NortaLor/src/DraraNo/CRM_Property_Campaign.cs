namespace DraraNo {
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using Utilities;

    /// <summary>
    /// CRM_Property_Campaign
    /// </summary>
    [DefaultProperty("CRM_Object")]
    public class CRM_Property_Campaign : CRM_Property_Common, DraraNo.CRM_Property_Editor
    {
        /// <summary>
        /// Occurs when [rows updated].
        /// </summary>
        public event EventHandler RowsUpdated;

        /// <summary>
        /// Null in the string fields means the selected rows differ, and that column is skipped on
        /// write-back.
        /// </summary>
        string _status;
        string _subject;
        /// <summary>
        /// For the numeric fields, -1 plays the same role. The setters reject negatives, so only
        /// InitializeFromRows can store -1. A column that holds -1 on every row looks mixed and is
        /// never written.
        /// </summary>
        int _distributions;
        int _response;
        double _cost;
        double _revenue;
        /// <summary>
        /// When this is null or empty, setters still store values, but no row is written and
        /// RowsUpdated is never raised.
        /// </summary>
        SelectedRowsCollection _selectedRows;

        /// <summary>
        /// Initializes a new instance of the <see cref="CRM_Property_Campaign"/> class.
        /// </summary>
        public CRM_Property_Campaign() { }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>The subject.</value>
        [Description("Campaign subject.")]
        [Category("CRM Data")]
        public string Subject 
        {
            get 
            {
                return _subject;
            }
            set 
            {
                _subject = value;
                // Unlike the numeric setters, any string including null is accepted; null leaves
                // the Subject column unchanged on every row.
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Gets or sets the campaign_status.
        /// </summary>
        /// <value>The campaign_status.</value>
        [Description("Campaign status.")]
        [Category("CRM Data")]
        [TypeConverter(typeof(CRM_Property_ComboUI))]
        public string Campaign_Status 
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
        /// Gets or sets the cost actuals.
        /// </summary>
        /// <value>The cost actuals.</value>
        [Description("Actual cost of campaign.")]
        [Category("CRM Data")]
        public double Campaign_Cost 
        {
            get 
            {
                return _cost;
            }
            set 
            {
                // A negative amount throws inside this try and is caught at once. The user sees
                // the message, the field and the rows keep their old values, and the exception is
                // not passed on to the property grid. Zero is accepted and written.
                try 
                {
                    // Check range.
                    if (value < 0.0)
                        throw new ArgumentOutOfRangeException();

                    // Set.
                    _cost = value;

                    // Update.
                    UpdateSelectedRows();
                }
                catch (Exception x) 
                {
                    // Error.
                    ErrorLogger.Prompt(x.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the revenue actuals.
        /// </summary>
        /// <value>The revenue actuals.</value>
        [Category("CRM Data")]
        [Description("Actual revenue of campaign.")]
        public double Campaign_Revenue 
        {
            get 
            {
                return _revenue;
            }
            set 
            {
                // Same range rule as Campaign_Cost: negatives are prompted and ignored.
                try 
                {
                    // Check range.
                    if (value < 0.0)
                        throw new ArgumentOutOfRangeException();

                    // Set.
                    _revenue = value;

                    // Update.
                    UpdateSelectedRows();
                }
                catch (Exception x) 
                {
                    // Error.
                    ErrorLogger.Prompt(x.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the distributions.
        /// </summary>
        /// <value>The distributions.</value>
        [Category("CRM Data")]
        [Description("Total distributions of campaign materials.")]
        public int Total_Distributions 
        {
            get 
            {
                return _distributions;
            }
            set 
            {
                // A mixed value stays at -1 until a count of 0 or more is entered; a negative
                // entry is prompted and ignored.
                try 
                {
                    // Check range.
                    if (value < 0)
                        throw new ArgumentOutOfRangeException();

                    // Set.
                    _distributions = value;

                    // Update.
                    UpdateSelectedRows();
                }
                catch (Exception x) 
                {
                    // Error.
                    ErrorLogger.Prompt(x.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the total response.
        /// </summary>
        /// <value>The total response.</value>
        [Description("Total campaign response.")]
        [Category("CRM Data")]
        public int Total_Response 
        {
            get 
            {
                return _response;
            }
            set
            {
                try 
                {
                    // Check range.
                    if (value < 0)
                        throw new ArgumentOutOfRangeException();

                    // Set.
                    _response = value;

                    // Update.
                    UpdateSelectedRows();
                }
                catch (Exception x) 
                {
                    // Error.
                    ErrorLogger.Prompt(x.Message);
                }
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
                    // Numeric cells are parsed from their displayed text with the current culture.
                    // Empty or non-numeric text throws FormatException, which is not caught here
                    // and leaves the fields partly set.
                    _subject = row.Cells["Subject"].Text;
                    _distributions = Convert.ToInt32(row.Cells["Distributions"].Text);
                    // Costs are compared as parsed numbers, so "10.5" and "10.50" count as equal,
                    // while costs of 10.5 and 12 on two rows set _cost to -1. Doubles are compared
                    // exactly, with no tolerance.
                    _cost = Convert.ToDouble(row.Cells["Cost_Actuals"].Text);
                    _revenue = Convert.ToDouble(row.Cells["Revenue_Actuals"].Text);
                    _response = Convert.ToInt32(row.Cells["Response_Actuals"].Text);
                    _status = row.Cells["Status"].Text;

                    // Enumerate remaining.
                    for (int count = 1; count < _selectedRows.Count; count++)
                    {
                        // Set.
                        row = _selectedRows[count];

                        // Check for difference.
                        if (_subject != row.Cells["Subject"].Text)
                            _subject = null;

                        // Check for difference.
                        if (_distributions != Convert.ToInt32(row.Cells["Distributions"].Text))
                            _distributions = -1;

                        // Check for difference.
                        if (_response != Convert.ToInt32(row.Cells["Response_Actuals"].Text))
                            _response = -1;

                        // Check for difference.
                        if (_cost != Convert.ToDouble(row.Cells["Cost_Actuals"].Text))
                            _cost = -1;

                        // Check for difference.
                        if (_revenue != Convert.ToDouble(row.Cells["Revenue_Actuals"].Text))
                            _revenue = -1;

                        // Check for difference.
                        if (_status != row.Cells["Status"].Text)
                            _status = null;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every non-mixed field to each selected row and restyles it, then raises
        /// RowsUpdated once after all rows are done. It is called from every setter, so one edit
        /// rewrites all common columns, not only the changed one.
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
                        if (_distributions >= 0)
                            row.Cells["Distributions"].Value = _distributions;

                        // Check whether edited.
                        if (_response >= 0)
                            row.Cells["Response_Actuals"].Value = _response;

                        // Check whether edited.
                        if (_cost >= 0.0)
                            row.Cells["Cost_Actuals"].Value = _cost;

                        // Check whether edited.
                        if (_revenue >= 0.0)
                            row.Cells["Revenue_Actuals"].Value = _revenue;

                        // Check whether edited.
                        if (_status != null)
                            row.Cells["Status"].Value = _status;
                    }

                    // Fire event.
                    if (RowsUpdated != null)
                        RowsUpdated(this, EventArgs.Empty);
                }
            }
        }
    }
}
