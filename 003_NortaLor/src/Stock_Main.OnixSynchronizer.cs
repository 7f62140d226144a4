#pragma warning disable 472
#pragma warning disable CS0642
#region Namespaces
using System.Windows.Forms;
using Infragistics.Win;
using System.Threading.Tasks; // in order to run background tasks that don't hold up the message loop / UI interaction 
using Utilities;
using Infragistics.Win.UltraWinGrid;

#endregion

#pragma warning restore CS0162
namespace NortaLor
{
	internal sealed partial class Stock_Main : UserControl, Library.RecordBrowser
	{

		#region Nested Types

		/// <summary>
		/// Passes a form code on to the ONIX exporter held in onix.
		/// </summary>
		private sealed class OnixSynchronizer
		{
			public Utilities.ONIX2_1 onix;

			public OnixSynchronizer()
			{
			}

			internal void Synchronize(string formCode)
			{
				// The constructor leaves onix null, so it must be assigned before this call or a
				// NullReferenceException is thrown.
				onix.Synchronize_to_ONIX_Async(formCode);
			}
		}

		#endregion
	}
}
