using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Database
{
    public partial class DatabaseHandlers
    {
        public string BuildTrackingFile(string transactionID, string fileNameField, string fileContentField)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
        }
    }
}
