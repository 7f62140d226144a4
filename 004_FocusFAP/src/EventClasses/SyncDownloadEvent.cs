using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FocusFAPInterfaces;
using Utilities;

namespace EventClasses
{
    /// <summary>Event data: SyncDownloadEvent.</summary>
    public class SyncDownloadEvent : EventArgs
    {
    }
}
