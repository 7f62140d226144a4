using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The MailMerge routines the screens call.</summary>
    public partial class MailMerge
    {
    }
}
