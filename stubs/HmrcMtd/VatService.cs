// Stand-in for HM Revenue & Customs' Making Tax Digital VAT service (its sandbox's test organisations and the VAT
// returns it takes), which can't be had here. It answers as the service does, in this process: a test organisation
// gets a user id, password and VAT registration number; a return of the nine boxes for a VRN and period is taken once
// and answered with a receipt (form bundle number), a second return for the same period is refused.
using System;
using System.Collections.Generic;
using System.Linq;

namespace HmrcMtd
{
    /// <summary>A VAT return as the service answered it.</summary>
    public class VatReturnReceipt
    {
        public string FormBundleNumber { get; set; }
        public DateTime ProcessingDate { get; set; }
        public string ChargeRefNumber { get; set; }
    }

    /// <summary>The VAT service: test organisations and the returns submitted to it.</summary>
    public static class VatService
    {
        private static readonly Random random = new Random();
        private static readonly Dictionary<string, decimal[]> returns = new Dictionary<string, decimal[]>();

        /// <summary>A new test organisation: its user id, password and VAT registration number (nine digits).</summary>
        public static string[] CreateTestOrganisation()
        {
            lock (random)
            {
                return new[] { random.Next(100000000, 999999999).ToString(), Guid.NewGuid().ToString("N").Substring(0, 12), random.Next(100000000, 999999999).ToString() };
            }
        }

        /// <summary>Takes the return (boxes 1 to 9) of a VRN for a period; refused (an exception) when the VRN is not nine digits, the boxes are not nine or the period was returned already.</summary>
        public static VatReturnReceipt SubmitReturn(string vrn, string periodKey, decimal[] boxes)
        {
            if (vrn == null || vrn.Length != 9 || !vrn.All(char.IsDigit)) { throw new ArgumentException("INVALID_VRN: the VAT registration number is not valid."); }
            if (boxes == null || boxes.Length != 9) { throw new ArgumentException("INVALID_REQUEST: a return has nine boxes."); }
            lock (returns)
            {
                string key = vrn + "/" + periodKey;
                if (returns.ContainsKey(key)) { throw new InvalidOperationException("DUPLICATE_SUBMISSION: the return for this period was already submitted."); }
                returns[key] = boxes;
                return new VatReturnReceipt { FormBundleNumber = (100000000000L + returns.Count).ToString(), ProcessingDate = DateTime.Now, ChargeRefNumber = "XM" + random.Next(1000000, 9999999) };
            }
        }
    }
}
