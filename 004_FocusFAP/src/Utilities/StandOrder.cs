using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The StandOrder routines the screens call.</summary>
    public class StandOrder
    {
        public StandOrder()
        {
        }

        public DataSet getStandingOrderQty(object accountCode)
        {
            throw new NotImplementedException("StandingOrder_Unit");
        }
    }
}
