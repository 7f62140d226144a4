using System.Data.Common;
using Database;

namespace Utilities.Forms
{
    /// <summary>The session the screens run in: one instance, holding the session's database connection.</summary>
    public sealed class Domain
    {
        private static readonly Domain _instance = new Domain();
        private readonly DatabaseHandlers _handler = new DatabaseHandlers();

        private Domain()
        {
        }

        public static Domain Instance
        {
            get { return _instance; }
        }

        /// <summary>The session's open connection (opened on first use).</summary>
        public DbConnection ActiveConnection
        {
            get { return _handler.CurrentConnection; }
        }
    }
}
