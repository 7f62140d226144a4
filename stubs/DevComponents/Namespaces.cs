// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the suite's namespaces that the code imports without naming any of their types, each with the one type that stands for it.
namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Holds the suite's global renderer settings; nothing here is set by the code.</summary>
    public static class GlobalManager
    {
    }
}

namespace DevComponents.Schedule.Model
{
    /// <summary>The appointments of a schedule; the code keeps none.</summary>
    public class CalendarModel
    {
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>A date and time input.</summary>
    public class DateTimeInput : System.Windows.Forms.DateTimePicker
    {
    }
}
