using System.Collections.Generic;

namespace Utilities
{
    public static partial class SharedRoutines
    {
        /// <summary>Whether the user's level may create and edit sales orders.</summary>
        public static bool CanCreateSalesOrders { get { return LevelRight("CanCreateSalesOrders"); } }

        /// <summary>Whether the user's level may create and edit credit note orders.</summary>
        public static bool CanCreateCreditNoteOrders { get { return LevelRight("CanCreateCreditNoteOrders"); } }

        /// <summary>Adds the values to the arguments and gives their parameter list, e.g. "(@p1, @p2)" ("(NULL)" for none).</summary>
        internal static string InList(List<object> args, IEnumerable<object> values)
        {
            List<string> names = new List<string>();
            foreach (object v in values)
            {
                args.Add(v);
                names.Add("@p" + (args.Count - 1));
            }
            return names.Count == 0 ? "(NULL)" : "(" + string.Join(", ", names) + ")";
        }
    }
}
