/*
 * Wizard page that renders a routine's XML content as a fully expanded tree and exposes the "run
 * after saving" checkbox to its caller.
 */
using System.Windows.Forms;
using Utilities;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

using Commons;
using Library;

namespace NortaLor
{
    public partial class ImportExport_Editor_Finally : UserControl
    {

        CSV_Transfer csvMain = new CSV_Transfer();

        public ImportExport_Editor_Finally()
        {
            InitializeComponent();
        }

        internal void showProperty(string xmlContent)
        {

            try
            {
                // The data source is cleared before rebinding. Because errors are ignored, a parse
                // failure leaves the tree empty.
                PropertyPanel.DataSource = null;
                PropertyPanel.DataSource = csvMain.getProcessContentDataset(xmlContent);
                PropertyPanel.ExpandAll();
                

            }
            catch 
            {
            }

        }

        internal bool RunRoutineNow
        {
            get { return this.chkRun.Checked;}
        }



    }
}
