using DraraNo;
using Utilities;

namespace NortaLor
{
    /// <summary>A digital asset picked on the asset panels: its properties, its kind and whether it shows highlighted.</summary>
    public class DigitalAsset
    {
        public DigitalAsset(DigitalAssetProperty property, DigitalAssetType type)
        {
            Property = property;
            Type = type;
        }

        public DigitalAssetProperty Property { get; private set; }

        public DigitalAssetType Type { get; private set; }

        /// <summary>True while the asset is shown highlighted (selected).</summary>
        public bool Highlighted { get; private set; }

        public void Highlight()
        {
            Highlighted = true;
        }

        public void Dehighlight()
        {
            Highlighted = false;
        }

        /// <summary>A copy for the same properties, highlighted as this one is.</summary>
        public DigitalAsset Clone()
        {
            DigitalAsset clone = new DigitalAsset(Property, Type);
            clone.Highlighted = Highlighted;
            return clone;
        }
    }
}
