using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The CRM CampaignWave routines the screens call.</summary>
    public class CRM_CampaignWave
    {
        public CRM_CampaignWave()
        {
        }
    }
}
