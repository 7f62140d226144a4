/*
 * Gives each EDI controller its own DatabaseHandlers instance, created along with the object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public partial class EDI_Controller
    {
        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();
    }
}
