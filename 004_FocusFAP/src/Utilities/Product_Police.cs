using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Product Police routines the screens call.</summary>
    public class Product_Police
    {
        public Product_Police()
        {
        }

        public event EventHandler ChatNotified;
        public event EventHandler<EventClasses.Tupple> EmergenyLogOff;
        public bool ExceedsMaximumUsers()
        {
            throw new NotImplementedException("frmMainNew");
        }

        public event EventHandler<Police_Event> PolicingDone;
        public void Start()
        {
            throw new NotImplementedException("frmMainNew");
        }
    }
}
