using System.Data;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>What a criteria panel asks of its host: data look-ups and a popup record search.</summary>
    public interface ICriteriaController
    {
        DataSet GetRecordset(string sql);
        string PopupSearch(string tableName, string codeField, string titleField, string[] otherFields, string recordFilter, string autoFindText);
    }
}
