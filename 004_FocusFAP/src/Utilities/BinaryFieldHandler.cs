using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The BinaryFieldHandler routines the screens call.</summary>
    public class BinaryFieldHandler
    {
        public BinaryFieldHandler(string _origName, object fileContentField)
        {
        }
    }
}
