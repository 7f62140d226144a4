using System;

namespace Focus.FAP.Interfaces.Models
{
    /// <summary>
    /// One VAT return period as the tax authority lists it; a status of "F" is fulfilled, "O" open.
    /// </summary>
    public class VatObligation
    {
        public DateTime start { get; set; }

        public DateTime end { get; set; }

        public DateTime due { get; set; }

        public DateTime? received { get; set; }

        public string periodKey { get; set; }

        public string status { get; set; }
    }
}
