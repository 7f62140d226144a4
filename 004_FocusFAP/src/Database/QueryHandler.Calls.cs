using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Database
{
    public partial class QueryHandler
    {
        public void DelParameter(object fileContentField)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public QueryType QueryType { get; set; }
    }
}
