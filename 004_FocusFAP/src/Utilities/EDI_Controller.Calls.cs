using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public partial class EDI_Controller
    {
        public Ledger ACCOUNT { get { throw new NotImplementedException("EDI_Partners"); } }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DefinitionExists(string nodeKey)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public bool DeleteDefinition(string nodeKey)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public bool DeletePartner(string acctCode)
        {
            throw new NotImplementedException("EDI_Partner_Record");
        }

        public bool InsertPartner(string partner_Select)
        {
            throw new NotImplementedException("EDI_Partners");
        }

        public bool PartnerExists(string partner_Select)
        {
            throw new NotImplementedException("EDI_Partners");
        }

        public void ReCreateOutput(string acctCode, object integerValue, EDISectionTypes tag)
        {
            throw new NotImplementedException("EDI_Partner_Record");
        }

        public EDISectionTypes ResolveSectionName(object sectionName)
        {
            throw new NotImplementedException("EDI_MessageToSend");
        }

        public List<e_Section> Sections { get { throw new NotImplementedException("EDI_FileSpec"); } }

        public DataSet getAllFtpCredentials()
        {
            throw new NotImplementedException("EDI_Options_General");
        }

        public System.Xml.XmlElement getDefaultDefinition(object sectType)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public DataSet getEDI_FGNs(string acctCode, EDISectionTypes oUT_INV)
        {
            throw new NotImplementedException("EDI_Partner_Record");
        }

        public DataSet getPartnerRecord(string acctCode)
        {
            throw new NotImplementedException("EDI_MessageToSend");
        }

        public DataSet getPartners()
        {
            throw new NotImplementedException("EDI_Options_General");
        }

        public DataSet getUserDefinitions(object sectType)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public System.Xml.XmlElement getXMLElement(string row)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }
    }
}
