namespace Utilities
{
    /// <summary>The production reports; the report filters name some under other names, which are the same values.</summary>
    public enum ProductionReports
    {
        ContractSchedule = 0,
        Costings = 2,
        IndividualSchedule = 5,
        MSMonitor = 7,
        ProductionSchedule = 9,
        ProposalSchedule = 10,
        PublicationSchedule = 12,
        SeriesPieSummary = 14,
        StockPieSummary = 15,
        SubjectPieSummary = 16,
        Cost = Costings,
        Direct = ContractSchedule,
        Indiv = IndividualSchedule,
        MSales = MSMonitor,
        ProdSched = ProductionSchedule,
        PropRef = ProposalSchedule,
        PubSched = PublicationSchedule
    }
}
