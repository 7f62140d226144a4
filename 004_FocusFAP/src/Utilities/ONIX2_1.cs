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

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public void ImportOnixCodes(object txtCodes)
        {
            throw new NotImplementedException("ONIX_21_Data");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler<EventClasses.Tupple> ReleaseStart;
        public bool SetNotificationType(object cboReset, object txtReset)
        {
            throw new NotImplementedException("ONIX_21_Data");
        }

        public string StockCode { get; set; }

        public event EventHandler ValidityEnd;
        public event EventHandler<EventClasses.ProgressEvent> ValidityInProgress;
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
