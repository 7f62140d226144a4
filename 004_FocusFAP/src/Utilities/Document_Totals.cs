using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Document Totals routines the screens call.</summary>
    public class Document_Totals
    {
        public Document_Totals()
        {
        }
    }
}
