using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.CRM.Courses.Model
{
    /// <summary>The M AutoFillResult routines the screens call.</summary>
    public class M_AutoFillResult
    {
        public M_AutoFillResult(string row, string row2, string row3)
        {
        }

        public string Code { get { throw new NotImplementedException("CRM_Listing"); } }
    }
}
