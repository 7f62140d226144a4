using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>The campaigns the stock and marketing screens choose from.</summary>
    public partial class Market
    {
    }
}
