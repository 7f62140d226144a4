using System;
using System.Linq;
using Focus.FAP.Utilities;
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

        /// <summary>Seconds between two patrols.</summary>
        private const int PatrolSeconds = 10;
        private System.Windows.Forms.Timer _timer;
        private bool[] _modules;
        private bool _loggedOff;

        /// <summary>
        /// Patrols the session every few seconds (on the thread that starts it): a session closed from elsewhere (System
        /// Usage) asks for a Logout, a change in the licensed modules for a Reflect, a chat request raises ChatNotified,
        /// and a database that can no longer be reached raises EmergenyLogOff.
        /// </summary>
        public void Start()
        {
            Stop();
            _modules = LicensedModules();
            _loggedOff = false;
            _timer = new System.Windows.Forms.Timer { Interval = PatrolSeconds * 1000 };
            _timer.Tick += delegate { Patrol(); };
            _timer.Start();
        }

        /// <summary>Ends the policing Start began.</summary>
        public void Stop()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
                _timer = null;
            }
        }

        private static bool[] LicensedModules()
        {
            FAP_Registry registry = new FAP_Registry();
            int set = registry.getModuleID("FAP");
            return Enumerable.Range(0, 27).Select(i => registry.IsAvailableModule(set, i)).ToArray();
        }

        private void Patrol()
        {
            string user = Database.DatabaseHandlers.USERID;
            try
            {
                if (!_loggedOff && !SharedRoutines.IsUserIdInUse(user))
                {
                    _loggedOff = true;
                    Raise(PoliceActions.Logout, string.Format("The usage session of {0} has been closed from another workstation.", user));
                    return;
                }
                bool[] modules = LicensedModules();
                if (!modules.SequenceEqual(_modules))
                {
                    _modules = modules;
                    Raise(PoliceActions.Reflect, "The licensed modules have changed.");
                }
                if (SharedRoutines.HasChatNotice(user) && ChatNotified != null)
                {
                    ChatNotified(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Stop();
                if (EmergenyLogOff != null) { EmergenyLogOff(this, new EventClasses.Tupple(user, ex.Message)); }
            }
        }

        private void Raise(PoliceActions action, string message)
        {
            if (PolicingDone != null) { PolicingDone(this, new Police_Event { Action = action, Message = message }); }
        }
    }
}
