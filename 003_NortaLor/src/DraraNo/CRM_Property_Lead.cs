/*
 * Lets a property grid edit lead fields across one or more selected rows of an Infragistics grid
 * in one go. InitializeFromRows captures the selection and loads each field from the cell text,
 * keeping it only where all selected rows agree and leaving it null otherwise. Each property
 * setter stores the new value and calls UpdateSelectedRows. That method writes every non-null
 * field into all selected rows, highlights them and raises RowsUpdated. All properties except
 * Referred_By take their choices from CRM_Property_ComboUI, whose lookup keys on the lowercased
 * property name.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.ComponentModel;

namespace DraraNo
{
    /// <summary>
    /// CRM_Property_Lead
    /// </summary>
    [System.ComponentModel.DefaultProperty("CRM_Object")]
    public class CRM_Property_Lead : CRM_Property_Common, CRM_Property_Editor
    {
        #region Events

        /// <summary>
        /// Raised once for each setter call that reaches a non-empty selection, after all rows have
        /// been written.
        /// </summary>
        public event EventHandler RowsUpdated;
        #endregion

        #region Fields
        private string _status;
        private string _priority;
        private string _source;
        private string _industry;
        private string _workflow;
        private string _timeframe;
        private string _numOfEmployee;
        private string _referredBy; 
        private string _revenue;
        /// <summary>
        /// Set only by InitializeFromRows. While it is null or empty, setters change the field
        /// alone.
        /// </summary>
        SelectedRowsCollection _selectedRows;
        #endregion


        public CRM_Property_Lead()
            :base()
        {
        }


        #region Properties

        /// <summary>
        /// No type converter is applied here, so the referrer is typed as free text rather than
        /// chosen from a list.
        /// </summary>
        [Category("CRM Data"),Description("Referred by who.")]
        public string Referred_By
        {
            get { return _referredBy; }
            set
            {
                _referredBy = value;
                UpdateSelectedRows();
            }
        }

        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Lead status.")]
        public string Lead_Status
        {
            get { return _status; }
            set
            {
                _status = value;
                UpdateSelectedRows();
            }
        }




        /// <summary>
        /// Lead_Priority is read from and written to the grid's Rating cell. Its choices come from
        /// the LeadPriority misc codes because the lowercased name is "lead_priority".
        /// </summary>
        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Lead priority.")]
        public string Lead_Priority
        {
            get { return _priority; }
            set
            {
                _priority = value;
                UpdateSelectedRows();
            }
        }

        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Lead source.")]
        public string Lead_Source
        {
            get { return _source; }
            set
            {
                _source = value;
                UpdateSelectedRows();
            }
        }

        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Lead industry.")]
        public string Lead_Industry
        {
            get { return _industry; }
            set
            {
                _industry = value;
                UpdateSelectedRows();
            }
        }

        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Decision timeframe of the Lead.")]
        public string Decision_Timeframe
        {
            get { return _timeframe; }
            set
            {
                _timeframe = value;
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// NumberOfEmployees and EstimateRevenue lowercase to the combo cases "numberofemployees"
        /// and "estimaterevenue". A renamed property that no longer matches a case gets an empty
        /// list that is also exclusive.
        /// </summary>
        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Number of employees.")]
        public string NumberOfEmployees
        {
            get { return _numOfEmployee; }
            set
            {
                _numOfEmployee = value;
                UpdateSelectedRows();
            }
        }


        [Category("CRM Data"), TypeConverter(typeof(CRM_Property_ComboUI)), Description("Estimated revenue.")]
        public string EstimateRevenue
        {
            get { return _revenue; }
            set
            {
                _revenue = value;
                UpdateSelectedRows();
            }
        }
        #endregion


        #region Public Functions

        public void InitializeFromRows(SelectedRowsCollection selectedRows)
        {
            _selectedRows = selectedRows;

            if (_selectedRows != null && 
                _selectedRows.Count > 0)
            {
                UltraGridRow row = _selectedRows[0];

                // Loading goes straight into the fields, not through the setters, so no rows are
                // written and RowsUpdated is not raised. The column keys used here must match
                // those in UpdateSelectedRows.
                _industry = row.Cells["Industry"].Text;
                _numOfEmployee = row.Cells["NumOfEmployees"].Text;
                _priority = row.Cells["Rating"].Text;
                _status = row.Cells["Status"].Text;
                _referredBy = row.Cells["ReferredBy"].Text;
                _revenue = row.Cells["RevenueEstimate"].Text;
                _source = row.Cells["Source"].Text;
                _timeframe = row.Cells["DecisionTimeframe"].Text;

                // The loop starts at index 1 because row 0 supplied the starting values, and a
                // null field differs from any non-null cell text. With industries "Retail",
                // "Retail", "Retail", _industry stays "Retail"; a single differing row turns it
                // null, and the grid shows it blank.
                for (int i = 1; i < _selectedRows.Count; i++)
                {
                    row = _selectedRows[i];

                    if (_industry != row.Cells["Industry"].Text)
                    {
                        _industry = null;
                    }

                    if (_numOfEmployee != row.Cells["NumOfEmployees"].Text)
                    {
                        _numOfEmployee = null;
                    }

                    if (_priority != row.Cells["Rating"].Text)
                    {
                        _priority = null;
                    }

                    if (_status != row.Cells["Status"].Text)
                    {
                        _status = null;
                    }

                    if (_referredBy != row.Cells["ReferredBy"].Text)
                    {
                        _referredBy = null;
                    }

                    if (_revenue != row.Cells["RevenueEstimate"].Text)
                    {
                        _revenue = null;
                    }

                    if (_source != row.Cells["Source"].Text)
                    {
                        _source = null;
                    }

                    if (_timeframe != row.Cells["DecisionTimeframe"].Text)
                    {
                        _timeframe = null;
                    }
                }
            }
        }
        #endregion


        #region Private Routines
        private void UpdateSelectedRows()
        {
            if (_selectedRows != null && 
                _selectedRows.Count > 0)
            {
                // A single edit rewrites all non-null fields in every selected row, not just the
                // field that changed. Fields left null by disagreement keep each row's own value.
                foreach (UltraGridRow row in _selectedRows)
                {
                    // Every selected row gets the inherited highlight appearance, whether or not
                    // its values actually change.
                    row.Appearance = RowAppearance;

                    if (_industry != null)
                    { row.Cells["Industry"].Value = _industry; }

                    if (_numOfEmployee != null)
                    { row.Cells["NumOfEmployees"].Value = _numOfEmployee; }

                    if (_priority != null)
                    { row.Cells["Rating"].Value = _priority; }

                    if (_status != null)
                    { row.Cells["Status"].Value = _status; }

                    if (_referredBy != null)
                    { row.Cells["ReferredBy"].Value = _referredBy; }

                    if (_revenue != null)
                    { row.Cells["RevenueEstimate"].Value = _revenue; }

                    if (_source != null)
                    { row.Cells["Source"].Value = _source; }

                    if (_timeframe != null)
                    { row.Cells["DecisionTimeframe"].Value = _timeframe; }
                }

                // Raised after the loop, so handlers see all rows already updated.
                if (RowsUpdated != null)
                {
                    RowsUpdated(this, new EventArgs());
                }
            }
        }
        #endregion
    }
}
