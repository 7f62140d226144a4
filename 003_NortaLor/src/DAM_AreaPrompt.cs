using System;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// The prompt for a new area of digital asset management.
    /// </summary>
    public class DAM_AreaPrompt : UserControl
    {
        /// <summary>The name proposed for the new area.</summary>
        private readonly string _areaName;

        public DAM_AreaPrompt(string areaName)
        {
            this.Name = "DAM_AreaPrompt";
            _areaName = areaName;
        }

        /// <summary>Raised when the area was created: Key is its code, Text its name.</summary>
        internal event EventHandler<Tupple> DAM_Area_Created;
    }
}
