using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The JobCosting routines the screens call.</summary>
    public partial class JobCosting
    {
        public JobCosting()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool IncludeIntoCalculation(string code)
        {
            throw new NotImplementedException("ProductionCosts");
        }

        public bool IsPrintingCategory(double catgID)
        {
            throw new NotImplementedException("ProductionCosts");
        }

        public bool IsPrintingCode(string costCode)
        {
            throw new NotImplementedException("ProductionPrintInstruction");
        }

        public bool IsSharedCode(string code)
        {
            throw new NotImplementedException("ProductionCosts");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
    }
}
