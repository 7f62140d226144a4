using System;
using System.Windows.Forms;
using DraraNo;

namespace NortaLor
{
    /// <summary>
    /// The device (scanner/camera) import settings of the digital asset panel, for the assets' shared properties.
    /// Its working content comes with its module's issue.
    /// </summary>
    public class DAM_DeviceProperty : UserControl
    {
        public DAM_DeviceProperty(MultipleAssetsProperty assetsProperty)
        {
            this.Name = "DAM_DeviceProperty";
            Property = assetsProperty;
        }

        /// <summary>The shared properties of the assets the device imports.</summary>
        internal MultipleAssetsProperty Property { get; private set; }
    }
}
