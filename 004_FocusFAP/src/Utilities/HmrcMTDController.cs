using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The HmrcMTDController routines the screens call.</summary>
    public class HmrcMTDController
    {
        public HmrcMTDController(string forSales, object getVATReturnsData, DateTime dt1, object dt2, object isTest, string vrn, string p, object s, object hmrcDeviceId)
        {
        }

        public static Focus.FAP.Interfaces.Models.HmrcTestUser CreateTestUser()
        {
            throw new NotImplementedException("TaxControl");
        }
    }
}
