// Stand-in for the Crystal Reports engine, which can't be had here: connection, parameter value and export types.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        public string UserID { get; set; }

        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public TableLogOnInfo()
        {
            ConnectionInfo = new ConnectionInfo();
        }

        public ConnectionInfo ConnectionInfo { get; set; }
    }

    public abstract class ParameterValue
    {
        protected static string Show(object value)
        {
            return value is IFormattable ? ((IFormattable)value).ToString(value is DateTime ? "yyyy-MM-dd HH:mm:ss" : null, CultureInfo.InvariantCulture) : Convert.ToString(value);
        }
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }

        public override string ToString()
        {
            return Show(Value);
        }
    }

    public class ParameterRangeValue : ParameterValue
    {
        public object StartValue { get; set; }

        public object EndValue { get; set; }

        public RangeBoundType LowerBoundType { get; set; }

        public RangeBoundType UpperBoundType { get; set; }

        public override string ToString()
        {
            return (LowerBoundType == RangeBoundType.BoundInclusive ? "[" : "(") + Show(StartValue) + " .. " + Show(EndValue)
                + (UpperBoundType == RangeBoundType.BoundInclusive ? "]" : ")");
        }
    }

    public class ParameterValues : List<ParameterValue>
    {
    }

    public enum DiscreteOrRangeKind
    {
        DiscreteValue = 0,
        RangeValue = 1,
        DiscreteAndRangeValue = 2
    }

    public enum ParameterValueKind
    {
        NumberParameter = 0,
        CurrencyParameter = 1,
        BooleanParameter = 2,
        DateParameter = 3,
        StringParameter = 4,
        DateTimeParameter = 5,
        TimeParameter = 6
    }

    public enum RangeBoundType
    {
        NoBound = 0,
        BoundExclusive = 1,
        BoundInclusive = 2
    }

    public enum ExportFormatType
    {
        NoFormat = 0,
        CrystalReport = 1,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
        HTML32 = 6,
        HTML40 = 7,
        ExcelRecord = 8,
        Text = 9,
        CharacterSeparatedValues = 10,
        TabSeperatedText = 11,
        EditableRTF = 12,
        Xml = 13,
        RPTR = 14,
        ExcelWorkbook = 15
    }
}
