using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    public partial class EDI_Controller
    {
        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DefinitionExists(string nodeKey)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public bool DeleteDefinition(string nodeKey)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public System.Xml.XmlElement getDefaultDefinition(object sectType)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }

        public System.Xml.XmlElement getXMLElement(string row)
        {
            throw new NotImplementedException("EDI_FileSpec");
        }
    }
}
