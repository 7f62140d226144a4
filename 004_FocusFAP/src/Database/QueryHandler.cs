using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FocusFAPInterfaces;
using MySqlConnector;
using Utilities;

namespace Database
{
    /// <summary>
    /// Builds one INSERT, UPDATE, DELETE (or SELECT) for a table from AddParameter (the fields written) and AddWhereClause
    /// (the rows chosen). Every value goes to the server as a parameter typed by its FieldType; only FieldType.Raw values
    /// (column references, sub-queries) are written into the SQL. ToString gives the SQL with placeholders that belong to
    /// this handler, so DatabaseHandlers.ExecuteQuery(qh.ToString()) still binds the values.
    /// </summary>
    public class QueryHandler
    {
        private class Item
        {
            public Relation Relation;
            public Brackets Open, Close;
            public string Field;
            public Condition Condition;
            public object Value;
            public FieldType Type;
        }

        private static int _lastId;
        private static readonly Dictionary<int, QueryHandler> _issued = new Dictionary<int, QueryHandler>();
        private static readonly Queue<int> _issuedOrder = new Queue<int>();
        private static readonly Regex _placeholder = new Regex(@"@q(\d+)_\d+");

        private readonly int _id;
        private readonly List<Item> _fields = new List<Item>();
        private readonly List<Item> _where = new List<Item>();

        public QueryHandler(string prmSqlOperation, QueryType prmQueryType)
        {
            QueryTable = prmSqlOperation;
            QueryType = prmQueryType;
            lock (_issued) { _id = ++_lastId; }
        }

        public string QueryTable { get; private set; }

        /// <summary>The statement built (callers may switch an update to an insert and back).</summary>
        public QueryType QueryType { get; set; }

        /// <summary>The number of fields added with AddParameter.</summary>
        public int ParameterCount
        {
            get { return _fields.Count; }
        }

        #region Building

        public void AddParameter(string prmFieldName, object prmValue)
        {
            AddParameter(prmFieldName, prmValue, FieldType.Text);
        }

        public void AddParameter(string prmFieldName, object prmValue, FieldType prmType)
        {
            _fields.Add(new Item { Field = prmFieldName, Value = prmValue, Type = prmType });
        }

        /// <summary>Removes the field added with AddParameter (all of them of that name).</summary>
        public void DelParameter(string fieldName)
        {
            _fields.RemoveAll(f => string.Equals(f.Field, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Adds a condition; returns this handler, so calls can be chained.</summary>
        public QueryHandler AddWhereClause(Relation relation, Brackets open, string fieldName, Condition condition, object value, Brackets close, FieldType fieldType)
        {
            _where.Add(new Item { Relation = relation, Open = open, Field = fieldName, Condition = condition, Value = value, Close = close, Type = fieldType });
            return this;
        }

        public QueryHandler AddWhereClause(Relation relation, Brackets open, string fieldName, Condition condition, object value, Brackets close = Brackets.None)
        {
            return AddWhereClause(relation, open, fieldName, condition, value, close, FieldType.Text);
        }

        public QueryHandler AddWhereClause(Relation relation, Brackets open, string fieldName, Condition condition, object value, FieldType fieldType)
        {
            return AddWhereClause(relation, open, fieldName, condition, value, Brackets.None, fieldType);
        }

        public QueryHandler AddWhereClause(Relation relation, string fieldName, Condition condition, object value, FieldType fieldType = FieldType.Text)
        {
            return AddWhereClause(relation, Brackets.None, fieldName, condition, value, Brackets.None, fieldType);
        }

        #endregion

        #region SQL

        private static string Name(string field)
        {
            string f = (field ?? "").Trim();
            return f.StartsWith("[") || f.Contains(".") || f.Contains("(") ? f : "[" + f + "]";
        }

        private string Placeholder(int index)
        {
            return string.Format("@q{0}_{1}", _id, index);
        }

        private string ValueSql(Item item, int index)
        {
            if (item.Type == FieldType.Binary) { return "@" + BinaryParameterName(item.Field); }
            return item.Type == FieldType.Raw ? Convert.ToString(item.Value, CultureInfo.InvariantCulture) : Placeholder(index);
        }

        /// <summary>The parameter a FieldType.Binary field takes; a BinaryFieldHandler or ImageFieldHandler supplies its bytes.</summary>
        public static string BinaryParameterName(string fieldName)
        {
            return "bin_" + Regex.Replace((fieldName ?? "").Trim('[', ']'), @"\W", "_");
        }

        private string WhereSql()
        {
            if (_where.Count == 0) { return ""; }
            StringBuilder sb = new StringBuilder(" WHERE ");
            for (int i = 0; i < _where.Count; i++)
            {
                Item w = _where[i];
                if (i > 0)
                {
                    sb.Append(w.Relation == Relation.Or ? " OR " : w.Relation == Relation.AndNot ? " AND NOT " : " AND ");
                }
                else if (w.Relation == Relation.AndNot)
                {
                    sb.Append("NOT ");
                }
                object v = TypedValue(w.Value, w.Type);
                sb.Append(Name(w.Field)).Append(v == DBNull.Value && w.Type != FieldType.Raw ? " IS NULL" : " = " + ValueSql(w, _fields.Count + i));
            }
            return sb.ToString();
        }

        /// <summary>The SQL, with this handler's placeholders for the values.</summary>
        public override string ToString()
        {
            string sql;
            switch (QueryType)
            {
                case QueryType.Insert:
                    sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", Name(QueryTable),
                        string.Join(", ", _fields.Select(f => Name(f.Field))), string.Join(", ", _fields.Select((f, i) => ValueSql(f, i))));
                    break;
                case QueryType.Delete:
                    // A delete given fields (a ClearRecord) deletes the rows with those values.
                    sql = "DELETE FROM " + Name(QueryTable) + (_where.Count == 0 && _fields.Count > 0
                        ? " WHERE " + string.Join(" AND ", _fields.Select((f, i) => Name(f.Field) + " = " + ValueSql(f, i))) : WhereSql());
                    break;
                case QueryType.Select:
                    sql = string.Format("SELECT {0} FROM {1}{2}", _fields.Count == 0 ? "*" : string.Join(", ", _fields.Select(f => Name(f.Field))), Name(QueryTable), WhereSql());
                    break;
                default:
                    sql = string.Format("UPDATE {0} SET {1}{2}", Name(QueryTable), string.Join(", ", _fields.Select((f, i) => Name(f.Field) + " = " + ValueSql(f, i))), WhereSql());
                    break;
            }
            lock (_issued)
            {
                if (!_issued.ContainsKey(_id))
                {
                    _issued[_id] = this;
                    _issuedOrder.Enqueue(_id);
                    while (_issuedOrder.Count > 2000) { _issued.Remove(_issuedOrder.Dequeue()); }
                }
            }
            return sql;
        }

        /// <summary>"[field] = value" pairs of the fields added, values written as SQL literals (for stored query definitions).</summary>
        public string FieldValuePair
        {
            get { return string.Join(", ", _fields.Select(f => Name(f.Field) + " = " + Literal(f.Value, f.Type))); }
        }

        /// <summary>The value as an SQL literal of its field type.</summary>
        public static string Literal(object value, FieldType fieldType)
        {
            if (fieldType == FieldType.Raw) { return Convert.ToString(value, CultureInfo.InvariantCulture); }
            object v = TypedValue(value, fieldType);
            if (v == DBNull.Value) { return "NULL"; }
            if (v is DateTime) { return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"; }
            if (v is bool) { return (bool)v ? "1" : "0"; }
            if (v is string) { return "'" + ((string)v).Replace("'", "''") + "'"; }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>The value converted to what its field type stores (DBNull for null).</summary>
        public static object TypedValue(object value, FieldType fieldType)
        {
            if (value == null || value == DBNull.Value) { return DBNull.Value; }
            switch (fieldType)
            {
                // The screens pass amounts with decimals as numbers too (a rate of 1.27, a credit limit): they keep them.
                case FieldType.Integer: { decimal d = SharedRoutines.ToDecimal(value); return d == decimal.Truncate(d) ? (object)SharedRoutines.ToLong(value) : d; }
                case FieldType.Numeric: return SharedRoutines.ToDecimal(value);
                case FieldType.Boolean: return SharedRoutines.ToBoolean(value);
                case FieldType.Date:
                case FieldType.DateTime: return SharedRoutines.ToDateTime(value);
                case FieldType.Raw: return value;
                default: return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Binds this handler's values to the command's parameters.</summary>
        internal void BindTo(MySqlCommand command)
        {
            for (int i = 0; i < _fields.Count; i++) { Bind(command, _fields[i], i); }
            for (int i = 0; i < _where.Count; i++) { Bind(command, _where[i], _fields.Count + i); }
        }

        private void Bind(MySqlCommand command, Item item, int index)
        {
            if (item.Type == FieldType.Raw || item.Type == FieldType.Binary) { return; }
            string name = Placeholder(index);
            if (!command.Parameters.Contains(name)) { command.Parameters.AddWithValue(name, TypedValue(item.Value, item.Type)); }
        }

        /// <summary>A command for this handler's SQL with its values bound.</summary>
        internal MySqlCommand CreateCommand(MySqlConnection connection, MySqlTransaction transaction)
        {
            MySqlCommand command = new MySqlCommand(ToString(), connection, transaction);
            BindTo(command);
            return command;
        }

        /// <summary>Binds the values of every handler whose placeholders appear in the SQL (SQL built by QueryHandler.ToString).</summary>
        internal static void BindIssued(MySqlCommand command)
        {
            foreach (int id in _placeholder.Matches(command.CommandText).Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).Distinct())
            {
                QueryHandler handler;
                lock (_issued) { _issued.TryGetValue(id, out handler); }
                if (handler != null) { handler.BindTo(command); }
            }
        }

        #endregion
    }
}
