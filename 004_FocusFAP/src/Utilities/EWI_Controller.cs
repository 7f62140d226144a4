using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The EWI Controller routines the screens call.</summary>
    public class EWI_Controller
    {
        public EWI_Controller()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool OptionsExist
        {
            get { throw new NotImplementedException("EWI_Options"); }
        }

        public void RaiseOptionsUpdatedEvent()
        {
            throw new NotImplementedException("EWI_Options");
        }

        public bool DeleteStockFormats()
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public bool InsertStockFormat(string xmlTag, string dataField)
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public DataSet getStockXMLFields()
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public object getStockXMLRecords()
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public object CloseConnection()
        {
            throw new NotImplementedException("EWI_options");
        }

        public object VerifyBARConnection(object txtBARemail, object txtBARpwd)
        {
            throw new NotImplementedException("EWI_Options");
        }

        public DataSet getOptions()
        {
            throw new NotImplementedException("EWI_options");
        }
    }
}
