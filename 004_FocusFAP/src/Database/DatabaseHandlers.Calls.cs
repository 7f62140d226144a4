using System;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Database
{
    public partial class DatabaseHandlers
    {
        public string BuildTrackingFile(string _transID, string @value, string @value2)
        {
            throw new NotImplementedException("DealerProfile_EditTrans");
        }

    }
}
