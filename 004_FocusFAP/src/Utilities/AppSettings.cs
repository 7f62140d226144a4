using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The AppSettings routines the screens call.</summary>
    public class AppSettings
    {
        public AppSettings()
        {
        }

        public static object __B2B_CODE { get { throw new NotImplementedException("CRM_Events"); } }

        public DataSet GetSettings(object rightsAllowedTemplate, bool @value = default)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public object GetSettingsValues(object defaultColumnHeadings, bool @value)
        {
            throw new NotImplementedException("FinderSynchroniser");
        }

        public object GetValue(object settingsId, bool @value = default)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public bool SaveSettings(object rightsAllowedTemplate, string templateName, string xml, bool @value)
        {
            throw new NotImplementedException("RightsHostBase");
        }
    }
}
