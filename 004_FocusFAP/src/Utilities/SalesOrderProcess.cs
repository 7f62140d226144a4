using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The SalesOrderProcess routines the screens call.</summary>
    public partial class SalesOrderProcess
    {
        public SalesOrderProcess(object @value)
        {
        }

        public bool Allocate_n_Reserve { get { throw new NotImplementedException("SOP_Order_Header"); } }

        public event EventHandler AppointmentAdded;
        public event EventHandler AppointmentCopied;
        public event EventHandler AppointmentDeleted;
        public event EventHandler AppointmentUpdated;

        public string ApptSubject { get; set; }

        public string BuildAddress(string dr, bool @value)
        {
            throw new NotImplementedException("SOP_Order_Header");
        }

        public object CRMObjectType { get; set; }

        public bool CanExportCSV { get { throw new NotImplementedException("SOP_Order_Header"); } }

        public CRM_ContactTypes ContactType { get; set; }

        public bool ConvertTo_Invoice(string[] ordRefs)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public CSVExportTypes DefaultCSVExport { get { throw new NotImplementedException("SOP_Order_Header"); } }

        public object DefaultCreditReason { get { throw new NotImplementedException("SOP_ReturnsAdhoc"); } }

        public bool DeleteSelectedOrders(string orderRecNos)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public bool Delete_Returns(object txtCode)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public double DetectMinPostageWT(object cboAreas, object postalWeight, ref string courier, ref string wT_Band)
        {
            throw new NotImplementedException("SOP_Order_WeightPostage");
        }

        public long DuplicateOrder(object i, double nxtPaperType)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public bool EnableContactType { get; set; }

        public void FillReturnsDetailHandler(object qhs, object i, long retn_Code, string i2, string i3, object i4, object i5, object i6, object i7, string i8, string i9, string i10, object i11, object i12, object i13, string i14, string i15, object i16, string i17, object i18, object totals)
        {
            throw new NotImplementedException("SOP_ReturnsSEL");
        }

        public void FillReturnsHeaderHandler(object lste, string accountId, long reference, object sopTotals, bool @value)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public void InsertOrderDetail(object lst, string sopNumber, double orderNumber, string dealer, string subItems, string subItems2, object item, string subItems3, object subItems4, object subItems5, object subItems6, object subItems7, object subItems8, string @value, string subItems9, string subItems10, string @value2, string @value3, object subItems11, bool @value4, bool @value5, string curcode, string @value6, object subItems12, bool @value7, double d)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public void InsertOrderHeader(object lst, double orderNumber, string sopNumber, string dealer, object dealer2, object dealer3, object journalTypes, string @value, string @value2, string @value3, object defaultOrderSource, object dealer4, bool @value4, object dealer5, object dealer6, DateTime today, DateTime today2, DateTime today3, object dealer7, string @value5, double @value6, string @value7, string @value8, string @value9, string @value10, string @value11, bool @value12, object @value13, string @value14, string @value15, string @value16, bool @value17, decimal d_gross, object d_tax, object d_net, double d_weight, bool @value18, string curcode, string @value19, object value40 = default, object value41 = default)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public bool IsForSubscriptions(object cboAcctType)
        {
            throw new NotImplementedException("SOP_Order_Header");
        }

        public NominalLedger NOMINAL { get { throw new NotImplementedException("SOP_OrderLine"); } }

        public string ParentCode { get; set; }

        public object ParentType { get; set; }

        public void PopulateDeliveryAddresses(string dr, object cboDelvAddr)
        {
            throw new NotImplementedException("SOP_Order_Header");
        }

        public event EventHandler RecordDeleted;
        public event EventHandler RecordSaved;
        public string Record_ID { get; set; }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
        public bool ReturnsSavedToSOP(object txtCode)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public bool RunDeliveryNote { get { throw new NotImplementedException("SharedDialogs"); } }

        public object TransactionPeriod { get; set; }

        public object TransactionYear { get; set; }

        public void TransferOrderToAcct(long newOrder, string txtCode)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public bool UpdateReqdByDate(object removeEmptyEntries, object d)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public bool UpdateReturnsDetail(string subItems, object item)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public void UpdateReturnsHeader(object lst, string subItems, long sopNumber)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public DataSet findPastInvoiceOrdersByDocNumber(string txtFind, string accountCode)
        {
            throw new NotImplementedException("SOP_Order_LoadInvoice");
        }

        public DataSet findPastInvoiceOrdersByStockCode(string txtFind, string accountCode)
        {
            throw new NotImplementedException("SOP_Order_LoadInvoice");
        }

        public DataSet getAreaCouriers(object cboAreas)
        {
            throw new NotImplementedException("SOP_Order_WeightPostage");
        }

        public double getCampaignPrice(object stockCode, object campaign)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public DataSet getCourierBandCombo(string courier_Code)
        {
            throw new NotImplementedException("SOP_Order_WeightPostage");
        }

        public object getCreditReasons()
        {
            throw new NotImplementedException("SOP_ReturnsSEL");
        }

        public int getLocationQty(string stockCode, string stkLocn)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getMaintenanceOrders(string filter)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        /// <summary>The matrix price (for price number <paramref name="priceNo"/>) and discount of a stock item for the account and quantity.</summary>
        public MatrixValues getMatrixValues(string acctCode, string stkCode, int qty, int priceNo = 0)
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public object getOrderDetailDocDate(string ordNo)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public object getOrderDetailDocNo(string ordNo)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public long getOrderDetailQuantity(string iD)
        {
            throw new NotImplementedException("SOP_ReturnsSEL");
        }

        public string getOrderDetailStatus(string ordNo)
        {
            throw new NotImplementedException("SOP_Maintenance");
        }

        public object getRequiredByDate(string dealer)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public object getReturnsDetails(object txtCode)
        {
            throw new NotImplementedException("SOP_Returns");
        }

        public DataSet getReturns_OrderSummary(string acctCode, string stkCode)
        {
            throw new NotImplementedException("SOP_ReturnsFind");
        }

        public DataSet getReturns_SOD(string usedCriteria)
        {
            throw new NotImplementedException("SOP_ReturnsFind");
        }

        public string getTaxCode(string acctCode, string stkCode)
        {
            throw new NotImplementedException("SOP_ReturnsAdhoc");
        }

        public object getTaxCodeList()
        {
            throw new NotImplementedException("SOP_OrderLine");
        }

        public bool OrderMustBePaid(string orderAccountType)
        {
            throw new NotImplementedException("SOP_Order_Payment");
        }

        public object AcknowledgmentLayout { get { throw new NotImplementedException("SOP_Order"); } }

        public object DeleteOrderLine(object qhs, object i)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public Tuple<decimal, decimal> GetPostageByArea(object cboCourierType)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string InspectionSaleType { get { throw new NotImplementedException("SOP_Order"); } }

        public bool IsCreditLimited(string txtCode, object numericValue)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool OrderExists(object orderReference)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool OrderLineIsEditable(object recNo)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool ReserveQty(string locn, string stock, double qty, string dealer, double discRate, object orderReference)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool RightsSold(string stock, string lang, string territory)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public bool StockCanBeReserved(string currentCode, string currentLocn, double currentQty, ref string warnMsg)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public void UpdateOrderDetail(object qhs, object recno, object docType, object order_Ref, object line_Type, object stock_Code, object qty, object loc_Code, object title, object unit_Price, double discount_per, object line_Discount, object del_addr, object campaign, object tax_Code, object tax_Reason, object shipTo, object language, object update_Stock, object reserved, object isComponent, object curr_Code, object status_Code, double line_WHT)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object UpdateOrderHeader(object qhs, object docType, string orderReference, object order_Ref, object orderSaleType, object orderAccountType, object journalType, string @value, object orderTrackNumber, object orderStatus, object orderSource, object addressBody, object isAddressChanged, object orderDeliveryAddress, object cboShipper, DateTime now, DateTime now2, object orderReceivedDate, object dateValue, object weight_Courier, object weight_Postage, object weight_Area, object weight_Band, object orderInlineText, object orderFootNote, object orderFootNote2, object isPaymentReceived, object paymentAmount, object paymentMethod, object paymentDescription, object paymentBank, object isDontMerge, decimal gross_Total, decimal tax_Amnt, decimal net_Total, object numericValue, object ignoreCreditLimit, object curr_Code, string @value2, object orderInformation, object cboCourierType)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public double getCampaignDiscount(string campaign)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getCreditReason(string reason)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string getDealerAcctTypeNC(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getDealerRecord(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string getFXCode(string txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public double getLinePostage(object orderAccountType, object idx, object prevRowCount)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public int getNearestPackQty(string currentCode, int currentQty)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getOrderDetails_ACTIVE(object orderRef)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getOrderDetails_DONE(object orderRef)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getOrderErrors(object orderReference)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getOrderHeader(object orderRef)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getOrderTracking(object orderReference)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string getRightsTerritory(string stockCode, string dr, object txtCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string getShipperAddress(object cboShipper)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getStockISBN(object idx)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet getStockRecord(string stockCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public double getStockWeight(string sCode)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public DataSet GetComponentsAvailability(object stockCode, object location)
        {
            throw new NotImplementedException("OrderLineProperty_0");
        }
    }
}
