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
        /// <summary>true when more users are signed on to the company than the licence allows (FAP_Registry: none).</summary>
        public bool ExceedsMaximumUsers()
        {
            int signedOn = new Database.DatabaseHandlers().getRecordCount("SecurityLog", string.Format("LoggedOn <> 0 and CompanyRecNo = {0}", Database.DatabaseHandlers.CompanyCode));
            return signedOn > new FAP_Registry().getMaximumUsers();
        }

        public event EventHandler<Police_Event> PolicingDone;
        public void Start()
        {
            throw new NotImplementedException("frmMainNew");
        }

        /// <summary>Ends the policing Start began.</summary>
        public void Stop()
        {
            throw new NotImplementedException("frmMainNew");
        }
    }
}
