using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The AppSettings routines the screens call.</summary>
    public partial class AppSettings
    {
        public AppSettings()
        {
        }

        public string __B2B_CODE { get { throw new NotImplementedException("CRM_Events"); } }

        public DataSet GetSettings(object rightsAllowedTemplate, bool @value = default)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public string GetValue(long settingsId, bool @value = default)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool SaveSettings(object rightsAllowedTemplate, string templateName, string xml, bool @value)
        {
            throw new NotImplementedException("RightsHostBase");
        }
    }
}
