using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The DigitalAsset routines the screens call.</summary>
    public class DigitalAsset
    {
        public DigitalAsset()
        {
        }

        public void Dehighlight()
        {
            throw new NotImplementedException("AssetSelection");
        }

        public void Highlight()
        {
            throw new NotImplementedException("AssetSelection");
        }

        public object Type { get { throw new NotImplementedException("AssetSelection"); } }
    }
}
