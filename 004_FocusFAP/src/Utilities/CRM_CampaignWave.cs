using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>One wave of a CRM campaign: its id, name, type, group, dates, budget, cost and details.</summary>
    public class CRM_CampaignWave
    {
        public CRM_CampaignWave()
        {
        }

        public object Budget { get; set; }

        public object Cost { get; set; }

        public string Details { get; set; }

        public object EndDateTime { get; set; }

        public object StartDateTime { get; set; }

        public string WaveGroup { get; set; }

        public string WaveID { get; set; }

        public string WaveName { get; set; }

        public string WaveType { get; set; }
    }
}
