using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The e Section routines the screens call.</summary>
    public class e_Section
    {
        public e_Section()
        {
        }

        public bool InBoxEnabled { get { throw new NotImplementedException("eCommerce"); } }

        public bool OutBoxEnabled { get { throw new NotImplementedException("eCommerce"); } }

        public string SectionName { get { throw new NotImplementedException("eCommerce_Summary"); } }
    }
}
