using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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

        public object FileName_Prefix
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }

        public object FileName_UseOrdinalDate
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }

        public object RecordCriteria
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }

        public object TodayOnly
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }
    }
}
