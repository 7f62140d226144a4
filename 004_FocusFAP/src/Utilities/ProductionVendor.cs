using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ProductionVendor routines the screens call.</summary>
    public class ProductionVendor
    {
        public ProductionVendor()
        {
        }

        public bool EntryModified { get; set; }

        public void FillUpdateHandlers(object queries)
        {
            throw new NotImplementedException("Productions");
        }
    }
}
