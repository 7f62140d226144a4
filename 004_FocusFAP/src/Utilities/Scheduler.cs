using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Scheduler routines the screens call.</summary>
    public partial class Scheduler
    {
        public Scheduler()
        {
        }

        /// <summary>Licence check for scheduling (see FAP_Registry): always refused.</summary>
        public bool IsScheduleLicensed(string rt)
        {
            return false;
        }

        /// <summary>Licence check for a scheduled process (see FAP_Registry): always refused.</summary>
        public bool LicensedProcess(string newJob)
        {
            return false;
        }
    }
}
