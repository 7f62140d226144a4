/*
 * Runs as a console program that exports a Crystal Reports document described by a serialized
 * argument. The first command-line argument is deserialized into report arguments, and the report
 * is loaded from the given source. Its tables and subreport tables are pointed at the supplied
 * connection, an optional record selection formula and each parameter value are set, and the
 * report is written to disk. Standard output receives the export path on success or an empty
 * string after any failure, so that text is the program's result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
namespace ReportExport
{
    using B = Focus.FAP.Interfaces.Models;
    using C = CrystalDecisions.Shared;
    using Utilities;
    using Commons;
    using CrystalDecisions.CrystalReports.Engine;

    internal class ReportExporter {
        public ReportExporter() 
            : base()
        {
        }

        private static void Main(string[] args)
        {
            ServeReportDocument(args);
        }
        
        private static void ServeReportDocument(string[] args)
        {
            try
            {
                CommonRoutines.Scheduler_ON = true;
                // With no arguments FirstOrDefault passes null, and any resulting failure lands in
                // the catch below.
                B::ReportDocumentArgs reportArgs = B::ReportDocumentArgs.Deserialize(args.FirstOrDefault());
                ReportDocument report = new ReportDocument();
                report.Load(reportArgs.ReportSource);
                // Connection info is applied before parameters are set and before the export, so
                // the export's queries run against the supplied database.
                ApplyConnectionInfo(report, reportArgs.ConnectionInfo);
                if (!string.IsNullOrWhiteSpace(reportArgs.Formula))
                {
                    report.RecordSelectionFormula = reportArgs.Formula;
                }
                foreach (B::ReportParameter parameter in reportArgs.Parameters)
                {
                    string parameterName = parameter.Name;
                    // Discrete parameters get a single value built from FromValue; every other
                    // prompting kind is treated as a range built from FromValue and ToValue.
                    if (report.ParameterFields[parameterName].PromptingType == C::DiscreteOrRangeKind.DiscreteValue)
                    {
                        var discreteValue = new C::ParameterDiscreteValue();
                        discreteValue.Value = GetParameterTypedValue(parameter.FromValue, report.ParameterFields[parameterName].ParameterValueType, reportArgs.UseSystemDate);
                        report.ParameterFields[parameterName].CurrentValues.Add(discreteValue);
                    }
                    else
                    {
                        object fromValue = GetParameterTypedValue(parameter.FromValue, report.ParameterFields[parameterName].ParameterValueType, reportArgs.UseSystemDate);
                        object toValue = GetParameterTypedValue(parameter.ToValue, report.ParameterFields[parameterName].ParameterValueType, reportArgs.UseSystemDate);
                        var rangeValue = new C::ParameterRangeValue();
                        rangeValue.StartValue = fromValue;
                        rangeValue.EndValue = toValue;
                        // For date and date-time ranges, a bound whose text equals lookup entry 1
                        // is replaced: a matching start becomes SharedRoutines.ZeroDate and a
                        // matching end becomes today.
                        if ((report.ParameterFields[parameterName].ParameterValueType == C::ParameterValueKind.DateTimeParameter || report.ParameterFields[parameterName].ParameterValueType == C::ParameterValueKind.DateParameter))
                        {
                            if (fromValue.ToString() == TextLookup.Get(1))
                            {
                                rangeValue.StartValue = Utilities.SharedRoutines.ZeroDate;
                            }
                            if (toValue.ToString() == TextLookup.Get(1))
                            {
                                rangeValue.EndValue = DateTime.Today;
                            }
                        }
                        // Both bounds are inclusive, so a number range from 1 to 5 matches both 1
                        // and 5.
                        rangeValue.LowerBoundType = C::RangeBoundType.BoundInclusive;
                        rangeValue.UpperBoundType = C::RangeBoundType.BoundInclusive;
                        report.ParameterFields[parameterName].CurrentValues.Add(rangeValue);
                    }
                }
                // The format is converted by its numeric value, so the ExportFormat values in the
                // arguments must line up with Crystal's ExportFormatType numbering.
                report.ExportToDisk((C::ExportFormatType)(Int32)reportArgs.ExportFormat, reportArgs.ExportFilePath);
                Console.Write(reportArgs.ExportFilePath);
            }
            catch (Exception exception)
            {
                // Any exception, from deserializing through exporting, is passed on by its message
                // only and produces empty output instead of a path.
                CommonRoutines.HandleError(exception.Message);
                Console.Write(string.Empty);
            }
        }

        /// <summary>
        /// Every table of the main report and of each entry in its Subreports collection receives
        /// the same connection info.
        /// </summary>
        private static void ApplyConnectionInfo(ReportDocument report, C::ConnectionInfo connectionInfo)
        {
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in report.Database.Tables)
            {
                var logOnInfo = table.LogOnInfo;
                logOnInfo.ConnectionInfo = connectionInfo;
                table.ApplyLogOnInfo(logOnInfo);
                if (!String.IsNullOrEmpty(connectionInfo.DatabaseName))
                {
                    // With a database name, only the text after the last '.' of the old location
                    // is kept, e.g. "dbo.Orders" keeps "Orders", and it is prefixed by the
                    // database name and lookup entry 4.
                    table.Location = connectionInfo.DatabaseName + TextLookup.Get(4) + table.Location.Split('.').Last();
                }
            }
            foreach (ReportDocument subreport in report.Subreports)
            {
                foreach (CrystalDecisions.CrystalReports.Engine.Table table in subreport.Database.Tables)
                {
                    var logOnInfo = table.LogOnInfo;
                    logOnInfo.ConnectionInfo = connectionInfo;
                    table.ApplyLogOnInfo(logOnInfo);
                    if (!String.IsNullOrEmpty(connectionInfo.DatabaseName))
                    {
                        table.Location = connectionInfo.DatabaseName + TextLookup.Get(4) + table.Location.Split('.').Last();
                    }
                }
            }
        }
        
        /// <summary>
        /// Converts parameter text by Crystal value kind: booleans, currency as double, numbers as
        /// integer, and both date kinds as DateTime; every other kind returns the string unchanged.
        /// </summary>
        private static object GetParameterTypedValue(string value, C::ParameterValueKind valueKind, bool useSystemDate)
        {
            switch (valueKind)
            {
                case C::ParameterValueKind.BooleanParameter:
                    return Utilities.SharedRoutines.ToBoolean(value);
                case C::ParameterValueKind.CurrencyParameter:
                    return Utilities.SharedRoutines.ToDouble(value);
                case C::ParameterValueKind.DateParameter:
                    // When useSystemDate is set, the supplied text is ignored and today's date is
                    // used, which for a date range makes both ends today.
                    return useSystemDate ? DateTime.Today : Utilities.SharedRoutines.ToDateTime(value);
                case C::ParameterValueKind.DateTimeParameter:
                    return useSystemDate ? DateTime.Today : Utilities.SharedRoutines.ToDateTime(value);
                case C::ParameterValueKind.NumberParameter:
                    return Utilities.SharedRoutines.ToInteger(value);
                default:
                    return value;
            }
        }
    }
}
