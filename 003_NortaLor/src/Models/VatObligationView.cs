/*
 * Turns a VatObligation into display strings: dates in "dd MMM yyyy" form and a status of
 * "Fulfilled" or "Open". A null obligation or received date leaves those strings null.
 */
using System;
using Focus.FAP.Interfaces.Models;

namespace NortaLor.Models
{
    public class VatObligationView
    {
        #region Constructors

        public VatObligationView(VatObligation obligation)
        {
            StartDate = obligation?.start.ToString("dd MMM yyyy");
            EndDate = obligation?.end.ToString("dd MMM yyyy");
            DueDate = obligation?.due.ToString("dd MMM yyyy");
            ReceivedDate = obligation?.received?.ToString("dd MMM yyyy");
            PeriodKey = obligation?.periodKey;
            // Fulfilled only for a status of F in any case, so "f" counts too; null or any other
            // code shows Open.
            Status = obligation?.status?.Equals("F", StringComparison.OrdinalIgnoreCase) == true
                ? "Fulfilled"
                : "Open";
        }

        #endregion

        #region Properties

        public string StartDate { get; }
        public string EndDate { get; }
        public string DueDate { get; }
        public string ReceivedDate { get; }
        public string PeriodKey { get; }
        public string Status { get; }

        #endregion
    }
}
