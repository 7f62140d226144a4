using System;
using System.Drawing;
using System.Windows.Forms;
using DraraNo;

namespace NortaLor
{
    /// <summary>
    /// The joint properties of the assets an import or a device (scanner/camera) is about to create: a property grid on
    /// their shared properties (categories, keywords, owner account or title...), shown in the import's question.
    /// </summary>
    public class DAM_DeviceProperty : UserControl
    {
        private readonly PropertyGrid propertyGrid1;

        public DAM_DeviceProperty(MultipleAssetsProperty assetsProperty)
        {
            this.Name = "DAM_DeviceProperty";
            this.Size = new Size(400, 300);
            Property = assetsProperty;
            propertyGrid1 = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, Name = "propertyGrid1" };
            propertyGrid1.SelectedObject = assetsProperty;
            this.Controls.Add(propertyGrid1);
        }

        /// <summary>The shared properties of the assets the device imports.</summary>
        internal MultipleAssetsProperty Property { get; private set; }
    }
}
