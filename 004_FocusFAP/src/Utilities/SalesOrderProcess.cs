/*
 * Holds the settings a screen places on a SalesOrderProcess: appointment subject, CRM object and
 * contact type, the parent record, the record id, and the transaction period and year. It also
 * declares events for appointment changes, record saves and deletes, and each stage of a release.
 * Every instance has a DatabaseHandlers of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The SalesOrderProcess routines the screens call.</summary>
    public partial class SalesOrderProcess
    {
        public SalesOrderProcess(object @value)
        {
        }

        public event EventHandler AppointmentAdded;
        public event EventHandler AppointmentCopied;
        public event EventHandler AppointmentDeleted;
        public event EventHandler AppointmentUpdated;

        public string ApptSubject { get; set; }

        public object CRMObjectType { get; set; }

        public CRM_ContactTypes ContactType { get; set; }

        /// <summary>
        /// Created with the instance and never replaced, since the property has no setter.
        /// </summary>
        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool EnableContactType { get; set; }

        public string ParentCode { get; set; }

        public object ParentType { get; set; }

        public event EventHandler RecordDeleted;
        public event EventHandler RecordSaved;
        public string Record_ID { get; set; }

        /// <summary>
        /// The release events carry different data: ReleaseAlert passes a Tupple, ReleaseInProgress
        /// passes a ProgressEvent, and ReleaseStart and ReleaseEnd pass plain EventArgs.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
        public object TransactionPeriod { get; set; }

        public object TransactionYear { get; set; }

    }
}
