using System;
using System.Xml;
using Database;

namespace Utilities
{
    /// <summary>
    /// The EDI file definitions of the file spec (EDI_FileDefinition: a definition a row, its options kept as XML
    /// "&lt;EDI_SETTING&gt;&lt;OPTION value='True'&gt;...&lt;/OPTION&gt;&lt;/EDI_SETTING&gt;"), and the definition a new one starts from:
    /// the messages and segments of the section's files.
    /// </summary>
    public partial class EDI_Controller
    {
        #region File definitions

        /// <summary>The segments of each kind's documents (by EDISectionTypes), as Transmission writes them and the orders as they are read.</summary>
        private static readonly string[][] DocumentSegments =
        {
            new[] { "CLO", "ORD", "OLD", "OTR" },
            new[] { "CLO", "ORD", "ALD" },
            new[] { "CLO", "IRF", "ILD", "STL", "TLR" },
            new[] { "CLO", "IRF", "CLD", "STL", "TLR" },
            new[] { "CLO", "DNA", "DLD" }
        };

        /// <summary>Whether the company keeps a definition of that ID.</summary>
        public bool DefinitionExists(string nodeKey)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [EDI_FileDefinition] WHERE [CompanyRecNo] = @p0 AND [DefinitionID] = @p1 LIMIT 1", Company, nodeKey ?? "") != null;
        }

        /// <summary>Deletes the company's definition of that ID (one never saved is gone already); false, with the reason logged, on failure.</summary>
        public bool DeleteDefinition(string nodeKey)
        {
            try
            {
                SharedRoutines.MainExecute("DELETE FROM [EDI_FileDefinition] WHERE [CompanyRecNo] = @p0 AND [DefinitionID] = @p1", Company, nodeKey ?? "");
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// The options a new definition of the section starts from, all on: the file's header message (TYP, SDT, CDT, FIL),
        /// each document message with its segments (invoices and credit notes both for INVOICE_AND_CREDIT), the reconciliation
        /// message of the files sent (RSG) and the trailer (TOT).
        /// </summary>
        public XmlElement getDefaultDefinition(object sectType)
        {
            int kind = SharedRoutines.ToInteger(sectType);
            int[] kinds = kind == (int)EDISectionTypes.INVOICE_AND_CREDIT ? new[] { (int)EDISectionTypes.Invoice, (int)EDISectionTypes.CreditDebit }
                : new[] { kind > 0 && kind < DocumentSegments.Length ? kind : 0 };
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("EDI_SETTING");
            document.AppendChild(root);
            Func<XmlElement, string, XmlElement> option = (parent, name) =>
            {
                XmlElement element = document.CreateElement(name);
                element.SetAttribute("value", "True");
                parent.AppendChild(element);
                return element;
            };
            XmlElement header = option(root, HeaderNames[kinds[0]]);
            foreach (string segment in new[] { "TYP", "SDT", "CDT", "FIL" }) { option(header, segment); }
            foreach (int k in kinds)
            {
                XmlElement message = option(root, MessageNames[k]);
                foreach (string segment in DocumentSegments[k]) { option(message, segment); }
            }
            if (kinds[0] > 0) { option(option(root, "RSGRSG"), "RSG"); }
            option(option(root, TrailerNames[kinds[0]]), "TOT");
            return root;
        }

        /// <summary>The options of a definition's settings (the EDI_SETTING element); null when there are none or they can not be read.</summary>
        public XmlElement getXMLElement(string row)
        {
            if (string.IsNullOrWhiteSpace(row)) { return null; }
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(row);
                return document.DocumentElement;
            }
            catch (XmlException ex)
            {
                ErrorLogger.LogError(ex);
                return null;
            }
        }

        #endregion
    }
}
