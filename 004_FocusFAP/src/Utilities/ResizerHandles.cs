using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ResizerHandles routines the screens call.</summary>
    public class ResizerHandles
    {
        public ResizerHandles(object size)
        {
        }

        public event EventHandler<ResizeHandleEvent> AfterResizing;
        public bool VisibleHandles { get; set; }

        public bool Closed { get; set; }

        public object setupHandles()
        {
            throw new NotImplementedException("DigitalAsset_Formatter");
        }
    }
}
