/*
 * Copies this stock item's product forms when the event fires, then keeps ONIX and the product
 * forms in step with the copy.
 */
using System.Drawing.Printing;
using System.Web;
using System.Windows.Forms;
using Database;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using EventClasses;
using Focus.FAP.CRM.Courses;
using FocusFAPInterfaces;
using Infragistics.Win.UltraWinListBar;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
	public partial class ProductionStock : UserControl
	{
		void OnCopyToProductForms(object s, Tupple e)
		{
			this.prod.CopyToProductForms_Async(new string[1]
			{
				this.stock_code
			}, formCode =>
			{
				// Callback that receives a copied form code and synchronizes that form to ONIX.
				new ONIX2_1().Synchronize_to_ONIX(formCode);
			}, e.Key);
			// Runs after the copy call returns, using the same key from the event.
			this.prod.SynchronizeProductFormsAsync(this.stock_code, e.Key);
		}
	}
}
