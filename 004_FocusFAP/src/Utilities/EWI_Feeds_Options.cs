using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The export options of one EWI feed: today only, record criteria, file name prefix and ordinal date.</summary>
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
