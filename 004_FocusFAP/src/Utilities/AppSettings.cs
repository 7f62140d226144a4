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

        /// <summary>The code the program's business-to-business lookups are limited to: the signed-on company's.</summary>
        public string __B2B_CODE { get { return Database.DatabaseHandlers.CompanyCode.ToString(); } }

        public DataSet GetSettings(object rightsAllowedTemplate, bool @value = default)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        /// <summary>The stored XML values of the settings of the given type.</summary>
        public System.Collections.Generic.IEnumerable<string> GetSettingsValues(AppSettingType settingType, bool @value)
        {
            throw new NotImplementedException("FinderSynchroniser");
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
