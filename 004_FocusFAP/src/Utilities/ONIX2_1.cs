using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The ONIX2 1 routines the screens call.</summary>
    public partial class ONIX2_1
    {
        public ONIX2_1()
        {
        }

        public static string getOnixConfigFile(ONIX_Sections product, OnixScreenType r21)
        {
            throw new NotImplementedException("Onix_Release_21");
        }

        public void AddDefaultRules(object accountCode, object hEADER)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public bool AddRecipient(string code, object getReleaseType)
        {
            throw new NotImplementedException("ONIX_Shell");
        }

        public void BuildOnixFiles(string recipients, string stockFilter, object recentlyModifiedOnly, object onixType)
        {
            throw new NotImplementedException("ONIX_Shell");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool IsValidStock(string stock_code)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public bool RecipientExists(string accountCode)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public bool RecipientRulesExists(object accountCode, object getReleaseType)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public Ledger SALES { get { throw new NotImplementedException("ONIX_Shell"); } }

        public StockLedger STOCK { get { throw new NotImplementedException("ONIX_Shell"); } }

        public string StockCode { get; set; }

        public bool UpdateRecipient(object accountCode, object cboFolder, string file_Prefix, string file_Extension, bool file_Sequential, bool file_JulianDated, bool file_CalendarDated, object integerValue, object integerValue2, object txtDate, object integerValue3, object ftpAddress, object ftpFolder, object ftpUserName, object ftpPassword, bool @value, bool @value2, bool @value3, string cboEncode, object @value4, object booleanValue, object integerValue4, object booleanValue2, object txtEmailBody, bool file_OrdinalDated)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public bool UpdateRecipientTagStyle(object accountCode, object integerValue)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public event EventHandler ValidityEnd;
        public event EventHandler<EventClasses.ProgressEvent> ValidityInProgress;
        public DataSet getFTPlog(DateTime @value, DateTime to)
        {
            throw new NotImplementedException("ONIX_Shell");
        }

        public DataSet getFileLog(DateTime @value, DateTime to)
        {
            throw new NotImplementedException("ONIX_Shell");
        }

        public DataSet getOnixValidityReport(string criteria, object getReleaseType)
        {
            throw new NotImplementedException("ONIX_Shell");
        }

        public string getRecipientTester()
        {
            throw new NotImplementedException("ONIX_Shell");
        }

        public object getRecipient_ID_Records(object accountCode)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public object getRecipient_TagStyle(object accountCode)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public DataRow[] getRecipients()
        {
            throw new NotImplementedException("ONIX_Specifier");
        }

        public DataSet get_OnixRecipient_Chars(object accountCode)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public object get_OnixRecipient_Rules(object accountCode, object getReleaseType)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public DataSet get_OnixRecipients(object accountCode)
        {
            throw new NotImplementedException("Onix_21_Section");
        }

        public void PopulateValueList(object getONIXCodeList, object dropdownValues)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object getP24_Block_Records()
        {
            throw new NotImplementedException("Onix_Release_30");
        }

        public object getP26_Records(object stock_code, double blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object getPR24_NewSupplier(object stock_code, double seqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object getPR24_PriceConditionQty_Records(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, double topmostseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object getPR24_PriceCondition_Records(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object getPR24_StockOnOrderComposite_Records(string srcTable, object stock_code, double parSeqNo, double topSeqNo, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object getPR24_StockQty(object stock_code, double seqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_DiscountCodeRecords(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_DiscountTypeRecords(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_PriceBonus(object stock_code, string srcTable, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_PriceRecords(object stock_code, string srcTable, double parSeqNo, double topSeqNo, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_PriceTax(object recNo, double index, string srcTable, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_ReIssueRecords(object stock_code, double parseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }

        public object get_TaxTypeRecords(string srcTable, object stock_code, double parseqno, double topseqno, double mostseqno, object blockIndex)
        {
            throw new NotImplementedException("Onix_Screens");
        }
    }
}
