using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Database
{
    public partial class DatabaseHandlers
    {
    }
}
