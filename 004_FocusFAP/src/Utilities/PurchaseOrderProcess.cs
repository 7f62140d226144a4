/*
 * Gives the partial purchase-order class an empty public constructor, so screens can create it
 * without arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The PurchaseOrderProcess routines the screens call.</summary>
    public partial class PurchaseOrderProcess
    {
        /// <summary>
        /// Nothing to set up here, because the stock routines read the company code from
        /// DatabaseHandlers on every call.
        /// </summary>
        public PurchaseOrderProcess()
        {
        }

    }
}
