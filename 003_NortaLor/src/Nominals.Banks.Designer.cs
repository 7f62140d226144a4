namespace NortaLor
{
    partial class Nominals
    {
        private Database.DatabaseHandlers DatabaseHandler = new Database.DatabaseHandlers();

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.EntryPack entryPack19;
        private Library.EntryPack entryPack18;
        private Library.EntryPack entryPack17;
        private Library.EntryPack entryPack16;
        private Library.EntryPack entryPack15;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack cboCountry;
        private Library.EntryPack entryPack13;
        private Library.EntryPack entryPack12;
        private Library.EntryPack entryPack11;
        private Library.EntryPack entryPack10;
        private Library.EntryPack entryPack9;
        private Library.EntryPack entryPack8;
        private Library.EntryPack entryPack7;
        private DevComponents.DotNetBar.PanelEx pnlBank;
    }
}
