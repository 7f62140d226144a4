/*
 * Event data with three settable dates plus the Cancel flag inherited from CancelEventArgs.
 */
using System;
using System.ComponentModel;

namespace NortaLor
{
    public class ProdDateChangeEventArgs:CancelEventArgs
    {
        /// <summary>
        /// Cancel starts false; each date starts as DateTime.MinValue.
        /// </summary>
        public ProdDateChangeEventArgs() { }
        
        public DateTime TargetPubDate { get; set; }

        public DateTime MsRevisedDate { get; set; }

        public DateTime HandoverDate { get; set; }
    }
}
