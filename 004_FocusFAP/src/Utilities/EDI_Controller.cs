using System;
using System.Data;
using System.Text;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// EDI trading with partners: consumes inbox files (orders) into the database and writes outbox files
    /// (acknowledgements, invoices, credit notes, delivery notes). Alerts during processing are raised through ProcessAlert.
    /// </summary>
    public partial class EDI_Controller : Utilities.eCommerceController, Utilities.IeController
    {
        private readonly StringBuilder _consoleErrors = new StringBuilder();

        public EDI_Controller() : base("EDI")
        {
        }

        /// <summary>Raised for each problem met while processing; Text holds the message.</summary>
        public event EventHandler<Tupple> ProcessAlert;

        /// <summary>The errors met by the last run, one a line ("" when none).</summary>
        public string ConsoleErrors
        {
            get { return _consoleErrors.ToString(); }
        }

        /// <summary>Records the message in ConsoleErrors and raises ProcessAlert with it.</summary>
        protected void RaiseAlert(string message)
        {
            _consoleErrors.AppendLine(message);
            if (ProcessAlert != null) { ProcessAlert(this, new Tupple(null, message)); }
        }
    }
}
