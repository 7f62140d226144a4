/*
 * Holds the configuration for a to-do list data table: the table name, the column names for date,
 * task, ID, user and two extra columns, and the values for the user and extra columns. It also
 * holds a selected date and a file-extension pattern. Name setters keep their defaults unless
 * given a non-null string, and the user and company values are captured when an instance is
 * constructed.
 */
using System;
using Database;

namespace NortaLor
{
    public class ToDoProperty
    {
        /// <summary>
        /// Internal, so only code in this assembly can read or move the date; it starts at the
        /// construction time held in _selDate.
        /// </summary>
        internal System.DateTime SelectedDate
        {
            get { return _selDate; }
            set { _selDate = value; }
        }

        string tableName = "ToDoList";
        /// <summary>
        /// Unlike the field-name setters, null is not ignored here but turned into an empty string,
        /// so the getter never returns null.
        /// </summary>
        public string DataTableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value;
                if (tableName == null)
                {
                    tableName = "";
                }
            }
        }

        string dateField = "ToDoDate";
        public string DataFieldName_Date
        {
            get
            {
                return dateField;
            }
            set
            {
                if (value != null)
                {
                    dateField = value;
                }
            }
        }

        string taskField = "ToDoTask";
        public string DataFieldName_Task
        {
            get
            {
                return taskField;
            }
            set
            {
                if (value != null)
                {
                    taskField = value;
                }
            }
        }

        string idField = "ToDoID";
        public string DataFieldName_ID
        {
            get
            {
                return idField;
            }
            set
            {
                if (value != null)
                {
                    idField = value;
                }
            }
        }

        string fieldName3 = "UserID";
        public string DataFieldName_User
        {
            get
            {
                return fieldName3;
            }
            set
            {
                if (value != null)
                {
                    fieldName3 = value;
                }
            }
        }
        /// <summary>
        /// The getter returns the stored value as text; the setter ignores null and stores a string
        /// in place of the original object.
        /// </summary>
        public string DataFieldValue_User
        {
            get
            {
                return fieldValue3.ToString();
            }
            set
            {
                if (value != null)
                {
                    fieldValue3 = value;
                }
            }
            
        }
        /// <summary>
        /// Read once per instance, so a later reassignment of DatabaseHandlers.USERID does not
        /// reach an existing instance.
        /// </summary>
        object fieldValue3 = Database.DatabaseHandlers.USERID;

        string fieldName4 = "CompanyRecNo";

        public string DataFieldName_Extra1
        {
            get
            {
                return fieldName4;
            }
            set
            {
                if (value != null)
                {
                    fieldName4 = value;
                }
            }
        }
        /// <summary>
        /// Captured at construction like the user value, but its property setter accepts null.
        /// </summary>
        object fieldValue4 = DatabaseHandlers.CompanyCode;

        public object DataFieldValue_Extra1
        {
            get
            {
                return fieldValue4;
            }
            set
            {
                fieldValue4 = value;
            }
        }

        /// <summary>
        /// The second extra column starts with an empty name and a null value until both are set.
        /// </summary>
        string fieldName5 = "";

        public string DataFieldName_Extra2
        {
            get
            {
                return fieldName5;
            }
            set
            {
                if (value != null)
                {
                    fieldName5 = value;
                }
            }
        }
        object fieldValue5;

        public object DataFieldValue_Extra2
        {
            get
            {
                return fieldValue5;
            }
            set
            {
                fieldValue5 = value;
            }
        }
        /// <summary>
        /// DateTime.Now is local time, evaluated separately for each new instance.
        /// </summary>
        private DateTime _selDate = DateTime.Now;
        /// <summary>
        /// Extension is optional. Defaults to *.xml.
        /// </summary>
        public string FileExtension { get; set; } = "*.xml";
    }
}
