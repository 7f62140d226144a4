using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>Settings kept as XML by type (table AppSettings), such as the size of the finder's search window.</summary>
    public partial class AppSettings
    {
        /// <summary>
        /// The stored XML values of the settings of the given type, the latest first: the signed-in company's with
        /// <paramref name="value"/>, else those of every company.
        /// </summary>
        public IEnumerable<string> GetSettingsValues(AppSettingType settingType, bool @value)
        {
            DataTable rows = SharedRoutines.MainRows("SELECT [SettingValue] FROM [AppSettings] WHERE [SettingType] = @p0" + (@value ? " AND [CompanyRecNo] = @p1" : "") +
                " ORDER BY [RecNo] DESC", (int)settingType, DatabaseHandlers.CompanyCode);
            return rows.Rows.Cast<DataRow>().Select(r => System.Convert.ToString(r[0])).ToList();
        }
    }
}
