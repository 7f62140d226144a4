using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Database
{
    public partial class DatabaseHandlers
    {
        public bool Exists(string srcTable, string @value, string codeValue, string companyCode)
        {
            throw new NotImplementedException("DigitalAssetProperty");
        }

        public object UpdateImageField(string @value, string @value2, object image, string companyCode)
        {
            throw new NotImplementedException("DigitalAsset_Panel");
        }
    }
}
