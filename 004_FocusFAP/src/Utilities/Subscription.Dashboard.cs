using System;
using System.Data;

namespace Utilities
{
    /// <summary>The subscriptions window's dashboard: its users' dashboards and gadget templates (module "SUBS") and its standard gadgets.</summary>
    public partial class Subscription : DashboardHandler
    {
        protected override string DashboardModule
        {
            get { return "SUBS"; }
        }

        /// <summary>
        /// The standard gadgets (id, caption) with what each lists: forthcoming titles, journals whose run ends within a
        /// month and standing (subscription) orders expiring within a month.
        /// </summary>
        public override DataSet getGadgetTypes()
        {
            return GadgetRows(
                new object[] { Dashboard_GadgetTypes.STOCK_ADVERTISED, "Titles advertised", "Stock_Rec", "Code", "BKTitle", "Pub_Date", "[Pub_Date] >= CURDATE()", 0 },
                new object[] { Dashboard_GadgetTypes.STOCK_DUE_EXPIRY, "Journals due to expire", "Stock_Rec", "Code", "BKTitle", "JournalDate_Ends",
                    "[JournalDate_Ends] BETWEEN CURDATE() AND CURDATE() + INTERVAL 1 MONTH", 0 },
                new object[] { Dashboard_GadgetTypes.SUBS_DUE_EXPIRY, "Subscriptions due to expire", "Stand_Ord_Cust", "Cust_Ref", "AcctCode", "ExpireDate",
                    "[ExpireDate] BETWEEN CURDATE() AND CURDATE() + INTERVAL 1 MONTH", 0 });
        }

        public override string DefaultDashboardLayout
        {
            get
            {
                return Layout(getGadgetTypes(), Dashboard_GadgetTypes.STOCK_ADVERTISED, Dashboard_GadgetTypes.STOCK_DUE_EXPIRY, Dashboard_GadgetTypes.SUBS_DUE_EXPIRY);
            }
        }

        public override string LastDashboardKeyName
        {
            get { return "SUBS_Last_Dashboard"; }
        }
    }
}
