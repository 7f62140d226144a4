using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The EWI Controller routines the screens call.</summary>
    public class EWI_Controller
    {
        public EWI_Controller()
        {
        }

        public object DATABASE
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }

        public bool OptionsExist
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }

        public void RaiseOptionsUpdatedEvent()
        {
            throw new NotImplementedException("EWI_Options");
        }
    }
}
