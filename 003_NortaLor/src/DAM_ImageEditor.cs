using System;
using System.Windows.Forms;
using EventClasses;
using DraraNo;

namespace NortaLor
{
    /// <summary>
    /// The image editor of the digital asset site, for the assets' shared properties.
    /// </summary>
    public class DAM_ImageEditor : UserControl
    {
        private readonly MultipleAssetsProperty _commonProps;

        public DAM_ImageEditor(MultipleAssetsProperty commonProps)
        {
            this.Name = "DAM_ImageEditor";
            _commonProps = commonProps;
        }

        /// <summary>Raised when the user picks an imaging device; Key is the device.</summary>
        internal event EventHandler<Tupple> DeviceSelected;
    }
}
