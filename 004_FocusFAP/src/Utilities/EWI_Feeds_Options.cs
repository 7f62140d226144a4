using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The EWI Feeds Options routines the screens call.</summary>
    public class EWI_Feeds_Options
    {
        public EWI_Feeds_Options()
        {
        }

        public object FileName_Prefix { get; set; }

        public object FileName_UseOrdinalDate { get; set; }

        public object RecordCriteria { get; set; }

        public object TodayOnly { get; set; }
    }
}
