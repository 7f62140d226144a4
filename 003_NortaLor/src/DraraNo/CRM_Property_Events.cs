/*
 * Lets a property grid edit the subject, location, status and purpose of one or more selected
 * event rows of an Infragistics grid at once. InitializeFromRows must be called first: it stores
 * the selection and loads each field from the rows' cell text, keeping a value only if all rows
 * agree. Each property setter then pushes the known fields back into all selected rows, marks them
 * with the inherited highlight appearance and raises RowsUpdated. Status and purpose get their
 * drop-down choices from CRM_Property_ComboUI through the names "event_status" and
 * "event_purpose".
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace DraraNo
{
    /// <summary>
    /// Property Grid for Event editing
    /// </summary>
    [System.ComponentModel.DefaultProperty("CRM_Object")]
    public class CRM_Property_Events : CRM_Property_Common, CRM_Property_Editor
    {

        #region Events
        /// <summary>
        /// Raised after a setter has written to a non-empty selection; it is not raised when no
        /// rows are selected.
        /// </summary>
        public event EventHandler RowsUpdated;
        #endregion

        #region Fields
        private string _status;
        private string _purpose;
        private string _subject;
        private string _location;
        /// <summary>
        /// Selection that the setters write to. It is null until InitializeFromRows runs, and until
        /// then setters only store the value.
        /// </summary>
        SelectedRowsCollection _selectedRows;
        #endregion

        #region Properties

        public CRM_Property_Events()
            : base()
        {
        }

        /// <summary>
        /// Event Subject
        /// </summary>
        [Description("Event subject."), Category("CRM Data")]
        public string Subject
        {
            get { return _subject; }
            set
            {
                _subject = value;
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Event Location
        /// </summary>
        [Description("Event location."), Category("CRM Data")]
        public string Location
        {
            get { return _location; }
            set
            {
                _location = value;
                UpdateSelectedRows();
            }
        }

        /// <summary>
        /// Event Status
        /// </summary>
        [Description("Event status."), TypeConverter(typeof(CRM_Property_ComboUI))]
        [Category("CRM Data")]
        public string Event_Status
        {
            get { return _status; }
            set
            {
                _status = value;
                UpdateSelectedRows();
            }
        }


        /// <summary>
        /// Event Purpose
        /// </summary>
        [Category("CRM Data"), Description("Event purpose."), TypeConverter(typeof(CRM_Property_ComboUI))]
        public string Event_Purpose
        {
            get { return _purpose; }
            set
            {
                _purpose = value;
                UpdateSelectedRows();
            }
        }
        #endregion


        public void InitializeFromRows(SelectedRowsCollection selectedRows)
        {
            _selectedRows = selectedRows;

            if (_selectedRows != null && 
                _selectedRows.Count > 0)
            {
                UltraGridRow row = _selectedRows[0];

                // Fields are assigned directly rather than through the setters, so loading neither
                // writes to the rows nor raises RowsUpdated.
                _subject = row.Cells["Subject"].Text;
                _location = row.Cells["Location"].Text;
                _purpose = row.Cells["Purpose"].Text;
                _status = row.Cells["Status"].Text;

                // A field becomes null once any later row's text differs from it. For subjects
                // "A", "A", "B" the loop ends with _subject null, which the grid shows as blank.
                for (int i = 1; i < _selectedRows.Count; i++)
                {
                    row = _selectedRows[i];

                    if (_subject != row.Cells["Subject"].Text)
                    {
                        _subject = null;
                    }

                    if (_location != row.Cells["Location"].Text)
                    {
                        _location = null;
                    }

                    if (_purpose != row.Cells["Purpose"].Text)
                    {
                        _purpose = null;
                    }

                    if (_status != row.Cells["Status"].Text)
                    {
                        _status = null;
                    }
                }
            }
        }

        private void UpdateSelectedRows()
        {
            if (_selectedRows != null && 
                _selectedRows.Count > 0)
            {
                foreach (UltraGridRow row in _selectedRows)
                {
                    // Every selected row gets the highlight, even if its values end up unchanged.
                    row.Appearance = RowAppearance;

                    // Null fields are skipped, so a field whose rows disagreed keeps each row's
                    // own value until the user sets it. Every other non-null field is rewritten
                    // with the common value it already holds.
                    if (_subject != null)
                    { row.Cells["Subject"].Value = _subject; }

                    if (_location != null)
                    { row.Cells["Location"].Value = _location; }

                    if (_purpose != null)
                    { row.Cells["Purpose"].Value = _purpose; }

                    if (_status != null)
                    { row.Cells["Status"].Value = _status; }
                }

                if (RowsUpdated != null)
                {
                    RowsUpdated(this, new EventArgs());
                }
            }
        }
    }
}
