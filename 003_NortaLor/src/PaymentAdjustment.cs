namespace NortaLor
{
    /// <summary>
    /// The "Sales/Purchase Payment Adjustment" window: the payment screen in its adjustment mode
    /// (allocation as PMT_ADJUSTMENT, the currency kept). The caller sets ForSales.
    /// </summary>
    public class PaymentAdjustment : Payment
    {
        public PaymentAdjustment()
        {
            ForPayments = false;
        }
    }
}
