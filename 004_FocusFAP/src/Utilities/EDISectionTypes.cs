namespace Utilities
{
    /// <summary>The sections (message kinds) of EDI trading; other names are the same values under the names callers use.</summary>
    public enum EDISectionTypes
    {
        /// <summary>
        /// The company's own section, the orders it receives; also no section given (the section is read from the file).
        /// The EDI file spec shows it by default and names its settings after it (Pro_), so no other name has this value.
        /// </summary>
        ProductionCompany = 0,
        Acknowledgement = 1,
        Invoice = 2,
        CreditDebit = 3,
        DespatchAdvice = 4,
        INVOICE_AND_CREDIT = 5,
        ACKNOWLEDGEMENT = Acknowledgement,
        In_ACKS = Acknowledgement,
        INVOICE = Invoice,
        OUT_INV = Invoice,
        OUT_CRN = CreditDebit,
        DELIVERY = DespatchAdvice,
        OUT_DEL = DespatchAdvice
    }
}
