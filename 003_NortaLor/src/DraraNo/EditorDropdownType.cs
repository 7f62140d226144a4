namespace DraraNo
{
    /// <summary>The lookup lists a property editor dropdown can show (see PropertyEditorDataProvider).</summary>
    public enum EditorDropdownType
    {
        Locations,
        TaxCodes,
        CampaignCodes,
        CreditReasons,
        NominalCodes,
        StockForms,
        Milestones,
        Tasks,
        ProdnPersonnel,
        CsvProcesses,
        TableNames
    }
}
