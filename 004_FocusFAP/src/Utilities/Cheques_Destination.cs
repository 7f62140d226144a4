using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Cheques Destination routines the screens call.</summary>
    public static class Cheques_Destination
    {
    }
}
