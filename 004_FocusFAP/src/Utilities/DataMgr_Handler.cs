using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The DataMgr Handler routines the screens call.</summary>
    public class DataMgr_Handler
    {
        public DataMgr_Handler()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool SaveQueryStore(string _id, object _QueryType, object _caption, object _folder, object _readOnly, object querySettings)
        {
            throw new NotImplementedException("DataManager_Query");
        }

        public bool DeleteQueryFolder(string key)
        {
            throw new NotImplementedException("DataManager");
        }

        public bool DeleteQueryStore(string key)
        {
            throw new NotImplementedException("DataManager");
        }

        public int ExecuteQuery(bool @value, object firstTable, object updateFieldsSet, object subQueryExpressions, object criteria_Pack1)
        {
            throw new NotImplementedException("DataManager_Query");
        }

        public bool FolderIDExists(string key)
        {
            throw new NotImplementedException("DataManager");
        }

        public DataSet GetRecordset(object selectedTables, object selectedLinks, object criteria_Pack1, object dataManager_Fields1, object dataManager_SortBy1, object groupFields, object groupFunctions, object having, object includeDrillDown, object subQueryExpressions)
        {
            throw new NotImplementedException("DataManager_Query");
        }

        public bool InsertQueryFolder(string folderID, string folderName, string parID)
        {
            throw new NotImplementedException("DataManager");
        }

        public bool IsReadonlyQuery(string queryID)
        {
            throw new NotImplementedException("DataManager");
        }

        public string getQueryFolder(string queryID)
        {
            throw new NotImplementedException("DataManager");
        }

        public DataSet getQueryFolders()
        {
            throw new NotImplementedException("DataManager");
        }

        public string getQuerySettings(string queryID)
        {
            throw new NotImplementedException("DataManager");
        }

        public DataSet getQueryStore()
        {
            throw new NotImplementedException("DataManager");
        }

        public DM_QueryTypes getQueryType(string queryID)
        {
            throw new NotImplementedException("DataManager");
        }
    }
}
