using System;
using System.Data;
using System.Drawing;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public partial class DAM_Controller
    {
        /// <summary>The key of the area assets go to when none is chosen.</summary>
        public const string DEFAULT_AREA = "[ASSETS]";

        /// <summary>Where an area keeps its assets' files.</summary>
        public enum eAssetArea
        {
            Database = 0,
            Offline = 1,
            Ftp = 2
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();


    }
}
