using System;
using System.Data;
using System.IO;
using System.Linq;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What a new mail-merge letter is made from: its file, the SQL (or CSV data) of its records and where it goes.</summary>
    public class MergeParameter
    {
        public MergeParameter(string fileName, object @value, string src, object srcType, object normal, object nEWDOC, string @value2, string @value3, object html, double @value4, double @value5, string cboCampaign2)
        {
            FileName = fileName ?? "";
            SourceText = src ?? "";
        }

        public MergeParameter(string fileName, object @value, string selectStmt, object srcType, double srcNames_RowIndex, object destination, string documentPath, string emailSubject, object emailFormat, double numberOfRecords, object sharingOption, string campaignName, string emailAddress, object attachD, object emailBody)
        {
            FileName = fileName ?? "";
            SourceText = selectStmt ?? "";
        }

        /// <summary>The letter's file.</summary>
        internal string FileName { get; private set; }

        /// <summary>The SQL selecting the letter's records.</summary>
        internal string SourceText { get; private set; }

        /// <summary>The records given as data (Mail_Dataset's first table), null when none are.</summary>
        internal DataTable Table
        {
            get
            {
                DataSet ds = Mail_Dataset as DataSet;
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : Mail_Dataset as DataTable;
            }
        }

        /// <summary>
        /// Writes the records (Mail_Dataset) to the CSV file Mail_SourceTable (".csv" added), a line of field names first,
        /// values in quotes; the parameters, or null when the file can not be written.
        /// </summary>
        public MergeParameter CreateCSVFile(double @value = default)
        {
            DataTable t = Table;
            string file = Convert.ToString(Mail_SourceTable);
            if (t == null || string.IsNullOrWhiteSpace(file)) return null;
            if (!file.EndsWith(".csv", StringComparison.OrdinalIgnoreCase)) file += ".csv";
            try
            {
                File.WriteAllLines(file, new[] { string.Join(",", t.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName))) }
                    .Concat(t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => Quote(Convert.ToString(v)))))));
                Mail_SourceTable = file;
                return this;
            }
            catch (IOException ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return null;
            }
        }

        internal static string Quote(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "\"\"") + "\"";
        }

        public object Mail_Dataset { get; set; }

        public object Mail_SourceTable { get; set; }
    }
}
