using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The TaxMTDhmrc routines the screens call.</summary>
    public class TaxMTDhmrc : UserControl
    {
        public TaxMTDhmrc(object hmrcDeviceId)
        {
        }
    }
}
