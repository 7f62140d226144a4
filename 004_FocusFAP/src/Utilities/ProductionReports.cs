namespace Utilities
{
    /// <summary>The kinds of productionreports the screens pick from.</summary>
    public enum ProductionReports
    {
        ContractSchedule = 0,
        Cost = 1,
        Costings = 2,
        Direct = 3,
        Indiv = 4,
        IndividualSchedule = 5,
        MSales = 6,
        MSMonitor = 7,
        ProdSched = 8,
        ProductionSchedule = 9,
        ProposalSchedule = 10,
        PropRef = 11,
        PublicationSchedule = 12,
        PubSched = 13,
        SeriesPieSummary = 14,
        StockPieSummary = 15,
        SubjectPieSummary = 16
    }
}
