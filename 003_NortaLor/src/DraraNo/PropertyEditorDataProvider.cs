using System.Data;

namespace DraraNo
{
    //static class to return datasource for the provided editor property dropdown type
    public static class PropertyEditorDataProvider
    {
        /// <summary>
        /// provides datasource to dropdowns using editorpropertydropdown enum. To support a new type,
        /// add a property and use that value
        /// </summary>
        /// <param name="dropDownType">type of datasource desired</param>
        /// <returns>the dataset containing the suitable values</returns>
        public static DataSet GetDatasource(EditorDropdownType dropDownType)
        {
            // Each call runs a fresh lookup and nothing is cached, so an editor that asks twice
            // queries twice.
            switch (dropDownType)
            {
                case EditorDropdownType.Locations:
                    return Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.LOCATIONS);
                case EditorDropdownType.TaxCodes:
                    return Utilities.SharedRoutines.getTaxRecords();
                case EditorDropdownType.CampaignCodes:
                    return new Utilities.Market().getCampaigns();
                case EditorDropdownType.CreditReasons:
                    return Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.LEDGER_SALE_CREDIT_REASONS);
                case EditorDropdownType.NominalCodes:
                    return new Utilities.NominalLedger().getNominalAccounts();
                case EditorDropdownType.StockForms:
                    return new Utilities.StockLedger().getProductForms();
                // Milestones come from the same getMilestones that SetMilestones reads its gateway
                // rows from.
                case EditorDropdownType.Milestones:
                    return new Utilities.Production().getMilestones();
                case EditorDropdownType.Tasks:
                    return Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.TASKS);
                case EditorDropdownType.ProdnPersonnel:
                    return new Utilities.Production().getProductionPersonnel();
                case EditorDropdownType.CsvProcesses:
                    return new Utilities.CSV_Transfer().getProcesses();
                case EditorDropdownType.TableNames:
                    return Utilities.SharedRoutines.getTableNames();
                // Types without a case return null, so callers must cope with a missing
                // datasource. A new EditorDropdownType needs its own case here.
                default: return null;
            }
        }
    }
}
