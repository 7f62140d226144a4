/*
 * Shows preference entries for the "OtherPrefers" table on a wizard-style tab control and hands
 * their loading and saving to an EntryProcessor built over this control. Loading runs when the
 * control's Load event fires, and lookups from the nominal-code entry are answered through the
 * processor's database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace NortaLor
{
    public partial class Prefer_Others_RGT : System.Windows.Forms.UserControl
    {
        EntryProcessor procesor;

        public Prefer_Others_RGT()
        {
            InitializeComponent();

            // Created after InitializeComponent, so the entry controls already exist when the
            // processor receives this control.
            procesor = new EntryProcessor(this);

            this.txtNomCode.QueryDatabase += new System.EventHandler<Finder_Event>(this.txtNomCode_QueryDatabase);
        }

        private void txtNomCode_QueryDatabase(object sender, Finder_Event e)
        {
            // The lookup's query string is run as-is, and the resulting recordset is handed back
            // on the event.
            e.Records = procesor.DATABASE.GetRecordset(e.QueryString);
        } 
        
        public void LoadRecord()
        { 
            bool f = procesor.LoadRecord("", "", (Action<DataRow>)null);
        }
        
        public void FillUpdateHandler(List<Database.QueryHandler> qhs)
        {
            procesor.FillUpdateHandler(qhs, null);
        }

        public int SectionCount
        {
            get
            {
                return this.tabSects.Tabs.Count;
            }
        }

        public int SectionIndex
        {
            get
            {
                // Returns the selected tab's one-based position, or 0 when no tab is selected.
                if (this.tabSects.SelectedTab != null)
                    return (tabSects.SelectedTab.Index + 1);
                else
                    return 0;


            }
            // Takes a one-based section number and ignores anything outside 1..SectionCount. With
            // the single tab, 1 selects Tabs[0], while 0 or 2 changes nothing.
            set
            {
                if (value > 0)
                {
                    if (value <= SectionCount)
                        this.tabSects.Tabs[value - 1].Selected = true;
                }

            }
        }

        private void Prefer_Others_RGT_Load(object sender, EventArgs e)
        {
            this.LoadRecord();
        }
    }
}
