using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the screens use of a DigitalAssetProperty.</summary>
    public interface IDigitalAssetProperty
    {
    }
}
