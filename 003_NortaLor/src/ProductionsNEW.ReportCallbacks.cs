/*
 * Declares delegate types for callbacks that pass a node key with either a grid report and its
 * data set, or a progress value.
 */
using System.Data;
using System.Windows.Forms;
using Library;

namespace NortaLor
{
    public partial class ProductionsNEW : UserControl, RecordBrowser
    {
        private delegate void displayGridDataCallBack(GridReport gridReport, DataSet dataSet, string nodeKey);

        private delegate void displayProgressCallBack(string nodeKey, int progressValue);
    }
}
