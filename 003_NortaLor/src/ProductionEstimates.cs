/*
 * Hosts nine ProductionCosts category panels and combines their figures into two read-only totals
 * on a bottom bar. It relays their change and vendor events to the owner and pushes the stock code
 * and profile ID down to every panel. The ProfileID setter loads costs only when a stock code is
 * already set, so StockCode must be assigned first. Profile ID -1 stands for the shared cost
 * template, which the Save and Load Template buttons write and read. FillUpdateHandlers collects
 * the panels' queries plus a Prod_Profile update for the owner to run in one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Utilities;
using EventClasses;
namespace NortaLor
{
    public class ProductionEstimates : UserControl
    {
        /// <summary>
        /// A value of 0 means no profile is loaded. Values of 0 or less skip the Prod_Profile
        /// update in FillUpdateHandlers, and -1 selects the template rows.
        /// </summary>
        int profileID = 0;

        public event EventHandler ValueModified;
        public event EventHandler<Tupple> VendorSelected;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx pnlEstimates;
        private ProductionCosts productionCosts6;
        private ProductionCosts productionCosts7;
        private ProductionCosts productionCosts8;
        private ProductionCosts productionCosts9;
        private ProductionCosts productionCosts5;
        private ProductionCosts productionCosts4;
        private ProductionCosts productionCosts3;
        private ProductionCosts productionCosts2;
        private ProductionCosts productionCosts1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txtTotalCost;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem txtProdCost;

        /// <summary>
        /// The handlers are wired after InitializeComponent because the panels only exist once it
        /// has run.
        /// </summary>
        public ProductionEstimates()
        {
            InitializeComponent();
            txtProdCost.TextBox.ReadOnly = true;
            txtTotalCost.TextBox.ReadOnly = true;
            // Each foreach in this class casts every child of pnlEstimates to ProductionCosts.
            // Adding any other control type there would throw InvalidCastException.
            foreach(ProductionCosts pc in this.pnlEstimates.Controls )
            {
                pc.ValueModified += new EventHandler(pc_ValueModified);
                pc.VendorSelected += new EventHandler<Tupple>(pc_VendorSelected);
            }
           
        }

        /// <summary>
        /// Re-raises the panel's vendor selection with this control as the sender, so the owner
        /// never deals with individual panels.
        /// </summary>
        void pc_VendorSelected(object sender, Tupple e)
        {
            if (VendorSelected != null) { VendorSelected(this, e); }
        }

        /// <summary>
        /// Runs whenever any panel changes. It sums every panel's TotalCost for one box, recomputes
        /// the prorated production cost for the other, and then notifies the owner.
        /// </summary>
        void pc_ValueModified(object sender, EventArgs e)
        {
            double actualCost=0.0;
            double totalCost = 0.0;
            foreach (ProductionCosts pc in pnlEstimates.Controls)
            {
                totalCost += pc.TotalCost;
            }
            txtTotalCost.ControlText = SharedRoutines.FormatAmount(totalCost);

            // The quantity is filled by Get_ProductionCost but is not used here.
            long quantity = 0;
            actualCost = this.Get_ProductionCost(ref quantity);
            this.txtProdCost.ControlText = SharedRoutines.FormatAmount(actualCost);
            this.RaiseValueModified();
        }

        /// <summary>
        /// Prorates the shared costs by child print-run area over the profile print-run area,
        /// rounds to two decimals, and adds the unshared costs in full. Example: print run 1000 and
        /// child run 250 give 25%. With shared 400 and unshared 50, that is 100.00 + 50 = 150.
        /// </summary>
        double Get_ProductionCost(ref long Quantity)
        {
            Production prod = new Production();
            long print_run = prod.getProfilePrintRunAreas(stock_code, profileID);
            long prod_run = prod.getProfileChildPrintRunAreas(stock_code, profileID);
            double unsharedCosts = this.UnsharedCosts;
            double sharedCosts = this.SharedCosts;
            double actualPerc = 0.0;
            // A zero print run leaves the percentage at 0, so the result is only the unshared
            // costs and there is no division by zero.
            if (print_run != 0) { actualPerc = (double)prod_run / (double)print_run * 100.0; }
            double actualCost = SharedRoutines.Round(actualPerc * sharedCosts / 100.0,2);
            Quantity = prod_run;
            return actualCost + unsharedCosts;
        }

        double UnsharedCosts
        {
            get
            {
                double unshrd_cost = 0.0;
                foreach (ProductionCosts pc in this.pnlEstimates.Controls)
                {
                    unshrd_cost += pc.UnsharedCost;
                }
                return unshrd_cost;
            }
        }

        double SharedCosts
        {
            get
            {
                double shrd_cost = 0.0;
                foreach (ProductionCosts pc in this.pnlEstimates.Controls)
                {
                    shrd_cost += pc.SharedCost;
                }
                return shrd_cost;
            }
        }

        double PrintingCosts
        {
            get
            {
                double prnt_cost = 0.0;
                foreach (ProductionCosts pc in this.pnlEstimates.Controls)
                {
                    prnt_cost += pc.PrintingCost;
                }
                return prnt_cost;
            }
        }

        void RaiseValueModified()
        {
            if (ValueModified != null) { ValueModified(this, new EventArgs()); }
        }


        Production prod = new Production();
        string stock_code = "";
        /// <summary>
        /// Builds the handlers for the currently loaded profile.
        /// </summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            this.FillUpdateHandlers(qhs,this.profileID );
        }
        /// <summary>
        /// The profID argument is passed to every panel and decides whether the Prod_Profile update
        /// is added. The where clause itself matches the profileID field.
        /// </summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs, int profID)
        {
            foreach (ProductionCosts pc in this.pnlEstimates.Controls)
            {
                pc.FillUpdateHandlers(qhs,profID);
            }
            if (profID > 0)
            {
                QueryHandler qh = new QueryHandler("Prod_Profile", FocusFAPInterfaces.QueryType.UPDATE_QUERY);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.NONE, FocusFAPInterfaces.Brackets.NONE, "Profile_ID", FocusFAPInterfaces.Condition.EQUALS, this.profileID, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.NUMERICAL);
                qh.AddWhereClause(FocusFAPInterfaces.Relation.AND, FocusFAPInterfaces.Brackets.NONE, "CompanyRecNo", FocusFAPInterfaces.Condition.EQUALS, DatabaseHandlers.CompanyCode, FocusFAPInterfaces.Brackets.NONE, FocusFAPInterfaces.FieldType.NUMERICAL);
                qh.AddParameter("Prod_Cost", Convert.ToDouble(this.txtProdCost.ControlText), FocusFAPInterfaces.FieldType.NUMERICAL);
                qh.AddParameter("EstimateCosts", Convert.ToDouble(this.txtTotalCost.ControlText), FocusFAPInterfaces.FieldType.NUMERICAL);
                qhs.Add(qh);
            }
        }

        /// <summary>
        /// Setting this propagates the code to every panel. It does not reload costs, so set it
        /// before ProfileID.
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                foreach (ProductionCosts pc in pnlEstimates.Controls)
                {
                    pc.StockCode = stock_code;
                }
            }
        }
        public int ProfileID
        {
            get
            {
                return profileID;

            }
            // Panels are updated first so that their own loads use the new profile. Costs are
            // loaded only when a stock code is set. If the profile has no stored costs, the user
            // chooses between the template defaults (-1) and the profile's own empty costs.
            set
            {
                profileID = value;
                foreach (ProductionCosts pc in pnlEstimates.Controls)
                {
                    pc.ProfileID = profileID;
                }
                if (stock_code.Trim() != "")
                {

                    if (prod.ProfileCostExists(profileID))
                    {
                        LoadProfileCosts(profileID);
                    }
                    else
                    {
                        if (ErrorLogger.ConfirmTrue("<b>There are no existing costs for this profile.</b><br/>Would you like to load the defaults?"))
                        {
                            LoadProfileCosts(-1);
                            // Raised only for the defaults branch, because the loaded values then
                            // differ from what is stored for the profile.
                            this.RaiseValueModified();
                        }
                        else
                        {
                            LoadProfileCosts(profileID);
                        }
                    }
                }
                // After any loading, both boxes show the totals stored for the profile rather than
                // values summed from the panels.
                this.txtProdCost.ControlText = SharedRoutines.FormatAmount(prod.getProfileProductionCost(profileID));
                this.txtTotalCost.ControlText = SharedRoutines.FormatAmount(prod.getProfileTotalCost(profileID));
            }
        }

        /// <summary>
        /// Fetches each panel's category rows separately. The flag tells the panel whether it is
        /// receiving template data.
        /// </summary>
        void LoadProfileCosts(int profID)
        {
            foreach (ProductionCosts pc in this.pnlEstimates.Controls)
            {
                DataSet ds = prod.getProfileCosts(profID, pc.CategoryID);
                pc.LoadCosts(ds, profID == -1);
            }
        }


        /// <summary>
        /// The form add, remove and cover-type calls below reach only panels whose ForPrinting is
        /// set. The other panels are left untouched.
        /// </summary>
        internal void AddProductForm(string formCode)
        {
            foreach (ProductionCosts pc in this.pnlEstimates.Controls)
            {
                if (pc.ForPrinting)
                {
                    pc.AddProductForm(formCode);
                }
            }
        }

        internal void RemoveProductForm(string formCode)
        {
            foreach (ProductionCosts pc in this.pnlEstimates.Controls)
            {
                if (pc.ForPrinting)
                {
                    pc.RemoveProductForm(formCode);
                }
            }
        }

        internal void RefreshCoverType(string formCode)
        {
            foreach (ProductionCosts pc in this.pnlEstimates.Controls)
            {
                if (pc.ForPrinting)
                {
                    pc.RefreshCoverType(formCode);
                }
            }
        }
        /// <summary>
        /// Passing -1 makes the panels write template rows and skips the Prod_Profile update. The
        /// old template is deleted first, outside the transaction, and the queries run only if that
        /// delete succeeds.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to save as a Cost Template. Proceed?"))
            {
                List<QueryHandler> qhs = new List<QueryHandler>();
                this.FillUpdateHandlers(qhs,-1);
                if (prod.DeleteCostTemplate())
                {
                    if (prod.DATABASE.ExecuteTransaction(qhs))
                    {
                        ErrorLogger.ShowTip("Cost template was successfully saved.", this);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the defaults branch of the ProfileID setter, this method does not call
        /// RaiseValueModified itself.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to load the Cost Template. Proceed?"))
            {
                LoadProfileCosts(-1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels are added from category 8 down to 0. With Top docking, productionCosts1
        /// (category 0) therefore sits at the top, as its Location of 0,0 shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlEstimates = new DevComponents.DotNetBar.PanelEx();
            this.productionCosts6 = new ProductionCosts();
            this.productionCosts7 = new ProductionCosts();
            this.productionCosts8 = new ProductionCosts();
            this.productionCosts9 = new ProductionCosts();
            this.productionCosts5 = new ProductionCosts();
            this.productionCosts4 = new ProductionCosts();
            this.productionCosts3 = new ProductionCosts();
            this.productionCosts2 = new ProductionCosts();
            this.productionCosts1 = new ProductionCosts();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.txtProdCost = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txtTotalCost = new DevComponents.DotNetBar.TextBoxItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlEstimates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEstimates
            // 
            this.pnlEstimates.AutoScroll = true;
            this.pnlEstimates.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEstimates.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlEstimates.Controls.Add(this.productionCosts6);
            this.pnlEstimates.Controls.Add(this.productionCosts7);
            this.pnlEstimates.Controls.Add(this.productionCosts8);
            this.pnlEstimates.Controls.Add(this.productionCosts9);
            this.pnlEstimates.Controls.Add(this.productionCosts5);
            this.pnlEstimates.Controls.Add(this.productionCosts4);
            this.pnlEstimates.Controls.Add(this.productionCosts3);
            this.pnlEstimates.Controls.Add(this.productionCosts2);
            this.pnlEstimates.Controls.Add(this.productionCosts1);
            this.pnlEstimates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEstimates.Location = new System.Drawing.Point(0, 0);
            this.pnlEstimates.Name = "pnlEstimates";
            this.pnlEstimates.Size = new System.Drawing.Size(724, 555);
            this.pnlEstimates.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEstimates.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEstimates.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEstimates.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEstimates.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEstimates.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEstimates.Style.GradientAngle = 90;
            this.pnlEstimates.TabIndex = 18;
            // 
            // productionCosts6
            // 
            this.productionCosts6.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts6.CategoryID = 8;
            this.productionCosts6.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts6.Expanded = false;
            this.productionCosts6.Location = new System.Drawing.Point(0, 208);
            this.productionCosts6.Name = "productionCosts6";
            this.productionCosts6.ProfileID = 0;
            this.productionCosts6.Size = new System.Drawing.Size(724, 26);
            this.productionCosts6.StockCode = "";
            this.productionCosts6.TabIndex = 8;
            // 
            // productionCosts7
            // 
            this.productionCosts7.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts7.CategoryID = 7;
            this.productionCosts7.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts7.Expanded = false;
            this.productionCosts7.Location = new System.Drawing.Point(0, 182);
            this.productionCosts7.Name = "productionCosts7";
            this.productionCosts7.ProfileID = 0;
            this.productionCosts7.Size = new System.Drawing.Size(724, 26);
            this.productionCosts7.StockCode = "";
            this.productionCosts7.TabIndex = 7;
            // 
            // productionCosts8
            // 
            this.productionCosts8.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts8.CategoryID = 6;
            this.productionCosts8.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts8.Expanded = false;
            this.productionCosts8.Location = new System.Drawing.Point(0, 156);
            this.productionCosts8.Name = "productionCosts8";
            this.productionCosts8.ProfileID = 0;
            this.productionCosts8.Size = new System.Drawing.Size(724, 26);
            this.productionCosts8.StockCode = "";
            this.productionCosts8.TabIndex = 6;
            // 
            // productionCosts9
            // 
            this.productionCosts9.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts9.CategoryID = 5;
            this.productionCosts9.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts9.Expanded = false;
            this.productionCosts9.Location = new System.Drawing.Point(0, 130);
            this.productionCosts9.Name = "productionCosts9";
            this.productionCosts9.ProfileID = 0;
            this.productionCosts9.Size = new System.Drawing.Size(724, 26);
            this.productionCosts9.StockCode = "";
            this.productionCosts9.TabIndex = 5;
            // 
            // productionCosts5
            // 
            this.productionCosts5.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts5.CategoryID = 4;
            this.productionCosts5.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts5.Expanded = false;
            this.productionCosts5.Location = new System.Drawing.Point(0, 104);
            this.productionCosts5.Name = "productionCosts5";
            this.productionCosts5.ProfileID = 0;
            this.productionCosts5.Size = new System.Drawing.Size(724, 26);
            this.productionCosts5.StockCode = "";
            this.productionCosts5.TabIndex = 4;
            // 
            // productionCosts4
            // 
            this.productionCosts4.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts4.CategoryID = 3;
            this.productionCosts4.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts4.Expanded = false;
            this.productionCosts4.Location = new System.Drawing.Point(0, 78);
            this.productionCosts4.Name = "productionCosts4";
            this.productionCosts4.ProfileID = 0;
            this.productionCosts4.Size = new System.Drawing.Size(724, 26);
            this.productionCosts4.StockCode = "";
            this.productionCosts4.TabIndex = 3;
            // 
            // productionCosts3
            // 
            this.productionCosts3.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts3.CategoryID = 2;
            this.productionCosts3.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts3.Expanded = false;
            this.productionCosts3.Location = new System.Drawing.Point(0, 52);
            this.productionCosts3.Name = "productionCosts3";
            this.productionCosts3.ProfileID = 0;
            this.productionCosts3.Size = new System.Drawing.Size(724, 26);
            this.productionCosts3.StockCode = "";
            this.productionCosts3.TabIndex = 2;
            // 
            // productionCosts2
            // 
            this.productionCosts2.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts2.CategoryID = 1;
            this.productionCosts2.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts2.Expanded = false;
            this.productionCosts2.Location = new System.Drawing.Point(0, 26);
            this.productionCosts2.Name = "productionCosts2";
            this.productionCosts2.ProfileID = 0;
            this.productionCosts2.Size = new System.Drawing.Size(724, 26);
            this.productionCosts2.StockCode = "";
            this.productionCosts2.TabIndex = 1;
            // 
            // productionCosts1
            // 
            this.productionCosts1.BackColor = System.Drawing.Color.Transparent;
            this.productionCosts1.CategoryID = 0;
            this.productionCosts1.Dock = System.Windows.Forms.DockStyle.Top;
            this.productionCosts1.Expanded = false;
            this.productionCosts1.Location = new System.Drawing.Point(0, 0);
            this.productionCosts1.Name = "productionCosts1";
            this.productionCosts1.ProfileID = 0;
            this.productionCosts1.Size = new System.Drawing.Size(724, 26);
            this.productionCosts1.StockCode = "";
            this.productionCosts1.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnLoad,
            this.labelItem2,
            this.txtProdCost,
            this.labelItem1,
            this.txtTotalCost});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(724, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 9;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Image = global::NortaLor.Properties.Resources.document_save_16;
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save Template";
            this.btnSave.Tooltip = "Save as cost template";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoad.Image = global::NortaLor.Properties.Resources.document_reload_16;
            this.btnLoad.ImagePaddingHorizontal = 8;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Load Template";
            this.btnLoad.Tooltip = "Load the cost template";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // labelItem2
            // 
            this.labelItem2.BeginGroup = true;
            this.labelItem2.ForeColor = System.Drawing.Color.DarkRed;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Production Cost of Parent Stock:";
            // 
            // txtProdCost
            // 
            this.txtProdCost.ControlText = "0.00";
            this.txtProdCost.Name = "txtProdCost";
            this.txtProdCost.TextBoxWidth = 80;
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.ForeColor = System.Drawing.Color.DarkRed;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Total Production Cost:";
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.ControlText = "0.00";
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.TextBoxWidth = 80;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 555);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 25);
            this.panel1.TabIndex = 10;
            // 
            // ProductionEstimates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlEstimates);
            this.Controls.Add(this.panel1);
            this.Name = "ProductionEstimates";
            this.Size = new System.Drawing.Size(724, 580);
            this.pnlEstimates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
