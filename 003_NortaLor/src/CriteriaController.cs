/*
 * Gives the utilities layer database access. GetRecordset passes SQL straight to a
 * DatabaseHandlers created in the constructor. PopupSearch opens a record-finder popup whose
 * queries run through that same handler, and it returns the value the user selects.
 */
using System.Data;
using Database;
using EventClasses;
using Focus.FAP.Utilities.Interfaces;
using Library;

namespace NortaLor
{
    public class CriteriaController : ICriteriaController
    {
        #region Constructors

        public CriteriaController()
        {
            this.DBHandler = new DatabaseHandlers();
        }
        #endregion

        #region Properties

        private DatabaseHandlers DBHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the given query against the database and retrieves the result.
        /// </summary>
        /// <param name="sql">The query to execute.</param>
        /// <returns>Returns a dataset containing the result of the query.</returns>
        public System.Data.DataSet GetRecordset(string sql)
        {
            return DBHandler.GetRecordset(sql);
        }

        public string PopupSearch(string tableName, string codeField, string titleField, string[] otherFields, string recordFilter, string autoFindText)
        {
            string resultValue = string.Empty;
            var finderBox = new RecordFinder
            {
                Table_Name = tableName,
                Code_Field = codeField,
                Title_Field = titleField,
                Other_Fields = otherFields,
                Record_Filter = recordFilter,
                DropDownList = false,
                FinderType = FinderPadType.Search_PopUp
            };

            // The finder raises QueryDatabase with its own query string, and this handler fills in
            // the records from the controller's database.
            finderBox.QueryDatabase += (s, e) =>
                {
                    e.Records = DBHandler.GetRecordset(e.QueryString);
                };
            finderBox.ItemSelected += (s, e) =>
                {
                    // Copies the finder editor's value into the local variable that PopupSearch
                    // returns.
                    resultValue = ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)finderBox).Value as string;
                };

            finderBox.OpenDropDown(autoFindText, null);
            // Returns whatever ItemSelected stored before OpenDropDown returned, or the empty
            // string if no item was selected.
            return resultValue;
        }

        #endregion
    }
}
