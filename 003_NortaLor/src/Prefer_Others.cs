/*
 * Shows a left-hand task list of twelve module groups and a right-hand panel that holds one
 * preference page at a time. A page is created only when its group is first expanded; at that
 * point one task per section is added, keyed "PREFIX_n". Clicking a task parses that key, sets the
 * page's SectionIndex and swaps the page into pnlOther. A group must therefore be expanded before
 * its tasks exist, and the click handler relies on that order to find the page field already set.
 * SaveRecord and Reset visit only pages that have been created, so groups never expanded are
 * neither saved nor reloaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Library;
using DevComponents.DotNetBar;
using Database;
using Utilities;

namespace NortaLor
{
    public partial class Prefer_Others : UserControl, Library.Uniformity
    {
        /// <summary>
        /// Backing delegate for EntryModified; handlers attached or removed through the public
        /// event accessors are stored here.
        /// </summary>
        event EventHandler zx;
        public event EventHandler EntryModified
        {
            add { zx += value; }
            remove { zx -= value; }
        }

        private System.Drawing.Size defaultSize = new System.Drawing.Size ( 600, 400 );
        private System.Drawing.Point defaultLocation = new System.Drawing.Point ( 7, 7 );

        /// <summary>
        /// One field per module page. Each stays null until its group is expanded, and that null
        /// check is the only "already built" flag used by GroupExpanded, SaveRecord and Reset.
        /// </summary>
        Prefer_Others_Gen poGen;
        Prefer_Others_STK poSTK;
        Prefer_Others_SOP poSOP;
        Prefer_Others_SL poSL;
        Prefer_Others_POP poPOP;
        Prefer_Others_PL poPL;
        Prefer_Others_PROD poPROD;
        Prefer_Others_SUBS poSUBS;
        Prefer_Others_RGT poRGT;
        Prefer_Others_DAM poDAM;
        Prefer_Others_DISTR poDISTR;
        Prefer_Others_CRM poCRM;
        ButtonItem SelectedItem=null;
        /// <summary>
        /// The handlers are attached after InitializeComponent because pnlOther and taskSchedule1
        /// do not exist before it runs.
        /// </summary>
        public Prefer_Others ()
        {
            InitializeComponent ();
            pnlOther.ControlAdded += new ControlEventHandler ( pnlOther_ControlAdded );
            taskSchedule1.GroupExpanded += new EventHandler<EventClasses.TuppleCancel> ( taskSchedule1_GroupExpanded );
            taskSchedule1.TaskItemClicked += new EventHandler<EventClasses.Tupple> ( taskSchedule1_TaskItemClicked );
        }

        /// <summary>
        /// Maps a clicked task back to its page. For key "SOP_3", Split gives ["SOP","3"], so
        /// poSOP.SectionIndex becomes 3 and poSOP is shown. If a key has no "_n" suffix, or the
        /// suffix is not numeric, the exception is swallowed by the empty catch and the panel stays
        /// unchanged.
        /// </summary>
        void taskSchedule1_TaskItemClicked ( object sender , EventClasses.Tupple e )
        {
            try
            {
                string[] Keys = e.Key.Split ( '_' );
                Control Selected = null;
                // The prefix must match the one written in taskSchedule1_GroupExpanded for the
                // same page. An unknown prefix leaves Selected null, so nothing is shown.
                switch ( Keys [ 0 ] )
                {
                    case "GEN":
                        // poGen is non-null here because "GEN_" tasks are only added in the same
                        // branch that creates poGen.
                        poGen.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poGen;
                        break;
                    case "STK":
                        poSTK.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poSTK;
                        break;
                    case "SOP":
                        poSOP.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poSOP;
                        break;
                    case "SL":
                        poSL.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poSL;
                        break;
                    case "POP":
                        poPOP.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poPOP;
                        break;
                    case "PL":
                        poPL.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poPL;
                        break;
                    case "PROD":
                        poPROD.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poPROD;
                        break;
                    case "SUBS":
                        poSUBS.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poSUBS;
                        break;
                    case "RGT":
                        poRGT.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poRGT;
                        break;
                    case "DAM":
                        poDAM.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poDAM;
                        break;
                    case "DISTR":
                        poDISTR.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poDISTR;
                        break;
                    case "CRM":
                        poCRM.SectionIndex = Convert.ToInt32 ( Keys [ 1 ] );
                        Selected = poCRM;
                        break;
                }

                // The panel holds at most one page, so comparing against Controls[0] tells whether
                // the clicked page is already on screen. If it is, only SectionIndex changes and
                // the control is not re-added.
                if ( Selected != null )
                {
                    if ( pnlOther.Controls.Count == 0 || pnlOther.Controls [ 0 ] != Selected )
                    {
                        // Clear only removes the previous page from the panel. Its instance stays
                        // in its field, so its values survive and are still included by SaveRecord
                        // and Reset.
                        pnlOther.Controls.Clear ();
                        // Add raises pnlOther_ControlAdded, which runs after this line and sets
                        // Dock to Left, so the page ends up left-docked.
                        Selected.Dock = DockStyle.Fill;
                        pnlOther.Controls.Add ( Selected );
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The group keys "0" to "11" are the Tupple keys set in the designer, in the same order as
        /// the group titles there. Each branch builds its page once and then adds SectionCount
        /// tasks to the expanded group. For example, with SectionCount 3 the keys are "GEN_1",
        /// "GEN_2" and "GEN_3". Expanding the group again finds the field set and adds nothing, so
        /// tasks are never duplicated.
        /// </summary>
        void taskSchedule1_GroupExpanded ( object sender , EventClasses.TuppleCancel e )
        {
            string Key = e.Key;
            switch ( e.Key )
            {
                case "0":
                    if ( poGen == null )
                    {
                        poGen = new Prefer_Others_Gen ();
                        for ( int i = 1; i <= poGen.SectionCount; i++ )
                        {
                            // The task title is "Section " followed by whatever NumberToWords
                            // returns for i. The task key keeps the plain digit, because the click
                            // handler parses it back with Convert.ToInt32.
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            // The fourth argument is true only for the first section (i == 1).
                            taskSchedule1.AddGroupTasks ( e.Key , "GEN_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }            
                    }
                    break;
                case "1":
                    if ( poSTK == null )
                    {
                        poSTK = new Prefer_Others_STK ();
                        for ( int i = 1; i <= poSTK.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "STK_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "2":
                    if ( poSOP == null )
                    {
                        poSOP = new Prefer_Others_SOP ();
                        for ( int i = 1; i <= poSOP.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "SOP_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "3":
                    if ( poSL == null )
                    {
                        poSL = new Prefer_Others_SL ();
                        for ( int i = 1; i <= poSL.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "SL_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "4":
                    if ( poPOP == null )
                    {
                        poPOP = new Prefer_Others_POP ();
                        for ( int i = 1; i <= poPOP.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "POP_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "5":
                    if ( poPL == null )
                    {
                        poPL = new Prefer_Others_PL ();
                        for ( int i = 1; i <= poPL.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "PL_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "6":
                    if ( poPROD == null )
                    {
                        poPROD = new Prefer_Others_PROD ();
                        for ( int i = 1; i <= poPROD.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "PROD_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "7":
                    if ( poSUBS == null )
                    {
                        poSUBS = new Prefer_Others_SUBS ();
                        for ( int i = 1; i <= poSUBS.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "SUBS_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "8":
                    if ( poRGT == null )
                    {
                        poRGT = new Prefer_Others_RGT ();
                        for ( int i = 1; i <= poRGT.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "RGT_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "9":
                    if ( poDAM == null )
                    {
                        poDAM = new Prefer_Others_DAM ();
                        for ( int i = 1; i <= poDAM.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "DAM_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "10":
                    if ( poDISTR == null )
                    {
                        poDISTR = new Prefer_Others_DISTR ();
                        for ( int i = 1; i <= poDISTR.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "DISTR_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
                case "11":
                    if ( poCRM == null )
                    {
                        poCRM = new Prefer_Others_CRM ();
                        for ( int i = 1; i <= poCRM.SectionCount; i++ )
                        {
                            NumberToWords nt = new NumberToWords ( Convert.ToInt64 ( i ) );
                            taskSchedule1.AddGroupTasks ( e.Key , "CRM_" + i.ToString () , "Section " + nt.ToString () , i == 1 , null );
                        }
                    }
                    break;
            }
            // Runs after every expansion, whichever branch was taken, and sets the same Hand
            // cursor the designer assigns.
            this.taskSchedule1.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Runs for every control added to pnlOther, including the page added in
        /// taskSchedule1_TaskItemClicked. It overrides whatever Dock value that page had with Left.
        /// </summary>
        void pnlOther_ControlAdded ( object sender , ControlEventArgs e )
        {
            e.Control.Dock = DockStyle.Left;
        }

        /// <summary>
        /// Builds an image-and-text button whose ImageIndex 0 refers to the first entry of the
        /// control's image list, keyed "file_16.png" in the designer.
        /// </summary>
        private ButtonItem getButtonItem ()
        {
            return new ButtonItem ()
            {
                ButtonStyle = eButtonStyle.ImageAndText,
                ImageIndex = 0
            };
        }

        private void prefer_Others_Gen1_Load ( object sender , EventArgs e )
        {

        }

        private void btnGen_Click ( object sender , EventArgs e )
        {
           
        }

        private void btnPOP_Click ( object sender , EventArgs e )
        {
            
        }

        private void btnSUBS_Click ( object sender , EventArgs e )
        {
           
        }

       

        /// <summary>
        /// Each created page appends its own QueryHandler entries to one shared list. The whole
        /// list then runs in a single ExecuteTransaction call, and its result is returned as the
        /// save result. Pages never opened add nothing. If no page has been opened, the list passed
        /// in is empty.
        /// </summary>
        public bool SaveRecord ()
        {
            List<QueryHandler> handlers = new List<QueryHandler> ();
            if ( poGen != null ) poGen.FillUpdateHandler ( handlers );
            if ( poSTK != null ) poSTK.FillUpdateHandler ( handlers );
            if ( poSOP != null ) poSOP.FillUpdateHandler ( handlers );
            if ( poPL != null ) poPL.FillUpdateHandler ( handlers );
            if ( poPROD != null ) poPROD.FillUpdateHandler ( handlers );
            if ( poPOP != null ) poPOP.FillUpdateHandler ( handlers );
            if ( poRGT != null ) poRGT.FillUpdateHandler ( handlers );
            if ( poSL != null ) poSL.FillUpdateHandler ( handlers );
            if ( poSUBS != null ) poSUBS.FillUpdateHandler ( handlers );
            if ( poDAM != null ) poDAM.FillUpdateHandler ( handlers );
            if ( poDISTR != null ) poDISTR.FillUpdateHandler ( handlers );
            if ( poCRM != null ) poCRM.FillUpdateHandler ( handlers );

            return new DatabaseHandlers ().ExecuteTransaction ( handlers );
        }

        /// <summary>
        /// Calls LoadRecord on each page that has been created. Groups not yet expanded have no
        /// page, so they are skipped and are built fresh on their first expansion.
        /// </summary>
        public void Reset ()
        {
            if ( poGen != null ) poGen.LoadRecord ();
            if ( poSTK != null ) poSTK.LoadRecord ();
            if ( poSOP != null ) poSOP.LoadRecord ();
            if ( poPL != null ) poPL.LoadRecord ();
            if ( poPROD != null ) poPROD.LoadRecord ();
            if ( poPOP != null ) poPOP.LoadRecord ();
            if ( poRGT != null ) poRGT.LoadRecord ();
            if ( poSL != null ) poSL.LoadRecord ();
            if ( poSUBS != null ) poSUBS.LoadRecord ();
            if ( poDAM != null ) poDAM.LoadRecord ();
            if ( poDISTR != null ) poDISTR.LoadRecord ();
            if ( poCRM != null ) poCRM.LoadRecord ();
        }

        /// <summary>
        /// Returns true regardless of whether any page was edited, so any caller checking it treats
        /// this control as modified.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Explicit implementation of Uniformity.AccountCode. It is reachable only through a
        /// Uniformity reference, and both accessors throw on every call.
        /// </summary>
        string Library.Uniformity.AccountCode
        {
            get
            {
                throw new Exception ( "The method or operation is not implemented." );
            }
            set
            {
                throw new Exception ( "The method or operation is not implemented." );
            }
        }

        private void btnPROD_Click ( object sender , EventArgs e )
        {
        }

        #region Uniformity Members

        /// <summary>
        /// Gives input focus to the task list rather than to the control itself. Because it is a
        /// void method with the same name as Control.Focus, it hides the inherited bool version
        /// when called through a Prefer_Others reference.
        /// </summary>
        public void Focus ()
        {
            bool status =this.taskSchedule1.Focus();
        }

        #endregion

        private void btnSTK_Click ( object sender , EventArgs e )
        {
            
        }
    }
}
