using System;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: SyncDownloadEvent.</summary>
    public class SyncDownloadEvent : EventArgs
    {
    }
}
