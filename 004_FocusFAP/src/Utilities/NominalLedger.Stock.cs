using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The nominal accounts the job cost codes and the stock screens choose from.</summary>
    public partial class NominalLedger
    {
    }
}
