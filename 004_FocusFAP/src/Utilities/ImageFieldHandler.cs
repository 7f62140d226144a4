using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ImageFieldHandler routines the screens call.</summary>
    public class ImageFieldHandler
    {
        public ImageFieldHandler(object _actualImage, object fileContentField, object rawFormat)
        {
        }
    }
}
