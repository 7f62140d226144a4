/*
 * Handles navigation for the productions view. Clicks and value changes on the tvSett and tvProd
 * trees are routed by node key, either a fixed word such as "STK" or a prefixed code such as
 * "P_code#n", to display methods that each open or reuse a tab in tabCTRL. ShowTabWin finds a
 * visible tab by key and selects it, and AddToTabWin adds a new tab, replacing any tab that has
 * the same key. Recent projects and vendors are read on a background thread and added to the
 * "recent" and "recentV" nodes through Invoke on the UI thread; ReloadRecents clears those nodes
 * and starts that load again. Project tabs and the workflow tab cannot be open at the same time,
 * which is checked through ControlDisplayedInTab.
 */
namespace NortaLor
{ 	
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinSchedule;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.Misc;
	using Library;
	using WrapperLibrary2008;
	using DevComponents.DotNetBar;
	using System.Linq;
	using ErrorLogger = Utilities.ErrorLogger;
	using SharedRoutines = Utilities.SharedRoutines;

	public partial class ProductionsNEW : UserControl, RecordBrowser
	{
		/// <summary>
		/// Prefix of template node keys; displayTemplates gets the rest of the key, taken with
		/// SharedRoutines.Mid from position 2, as its schedule type, and p_TemplateCreated builds
		/// keys from it as well.
		/// </summary>
		private const string TAB_KEY_PREFIX_TEMPLATE = "T_";
		/// <summary>
		/// Prefix of recent project node keys built in AddRecentTitle_Called; section child nodes
		/// add "#n", and the default branch of tvProd_NodeLinkClicked parses that form.
		/// </summary>
		private const string TAB_KEY_PREFIX_PROJECT = "P_";

		/// <summary>
		/// Only the fixed keys are compared in upper case; the prefix tests below use IndexOf(...)
		/// == 0, which is case-sensitive, and are tried in a set order: template, vendor,
		/// create-template button, then custom template child.
		/// </summary>
		private void tvSett_NodeLinkClicked(object sender, EventClasses.Tupple e)
		{
			string Key = e.Key;
			switch (Key.ToUpperInvariant())
			{
				case "SHEET":
					displayTimeSheet();
					break;
				case "JOB":
					displaySchedulerJob();
					break;
				default:
					{
						if (Key != null)
						{
							if (Key.Trim() != "")
							{
								// A template key whose remainder is blank does not return here; it
								// falls through to the later prefix checks.
								if (Key.IndexOf(TAB_KEY_PREFIX_TEMPLATE) == 0)//selected template
								{
									Key = Utilities.SharedRoutines.Mid(Key, 2, Key.Length);
									if (Key.Trim() != "")
									{
										displayTemplates(Key, "");
										return;
									}
								}
							}
						}
						if (Key != null)
						{
							if (Key.Trim() != "")
							{
								if (Key.IndexOf("V_") == 0)//selected vendors
								{
									// A vendor key may carry a section after '#': "V_ABC#1" splits
									// into ["V_ABC", "1"], giving section_index 1 and Key "V_ABC";
									// a non-numeric suffix leaves Key whole, '#' part included.
									string []arrX = Key.Split ('#');
									int section_index = 0;
                                    if (arrX.Length > 1)
                                    {
                                        if (Utilities.SharedRoutines.IsNumeric(arrX[1])) //in case section number is stated
                                        {
                                            section_index = Convert.ToInt32(arrX[1]);
                                            Key = arrX[0];
                                        }
                                    }

									Key = Utilities.SharedRoutines.Mid(Key, 2, Key.Length);
									if (Key.Trim() != "")
									{
										// Only an existing account code opens a vendor tab; every
										// other vendor key ends at the tip shown beside tvProd, so
										// no later branch ever sees a "V_" key.
										if (prod.ACCOUNT.CodeExists(Key))
										{
											displayVendor(Key, section_index);
											return;
										}
									}
									Utilities.ErrorLogger.ShowTip("Sorry, account does not exist.", this.tvProd);
									return;
								}
							}
						}
						if (Key != null)
						{
							if (Key.Trim() != "")
							{
								// The create-template link's remainder is the key of the parent
								// node in tvProd; that node's text is the template name.
								if (Key.IndexOf("#_") == 0)//create temp button was clicked
								{
									Key = Utilities.SharedRoutines.Mid(Key, 2, Key.Length);
									if (Key.Trim() != "" && ErrorLogger.ConfirmTrue("About to create a new template. Proceed?"))
									{
										UltraTreeNode myNode = tvProd.getTreeNode(Key);
										if (myNode != null)
										{
											// Label of the new custom template: node text plus the
											// current child count, e.g. node "Standard" with 3
											// children gives "Standard 3".
											string data = string.Format("{0} {1}", myNode.Text, (myNode.Nodes.Count));
											if (prod.CreateCustomTemplate(myNode.Text, data, null, null))
											{
												// Each custom template child gets a key of '#' plus
												// the template prefix plus a new GUID, so keys are
												// unique and later clicks on them reach the "#T_"
												// branch below.
												myNode = tvProd.AddLinkNode(Key, data, "#" + TAB_KEY_PREFIX_TEMPLATE + System.Guid.NewGuid().ToString());
												if (myNode != null)
												{
													// Turns label editing on for the new node and starts
													// editing at once, so the user can rename the
													// template straight away.
													myNode.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
													myNode.BeginEdit();
													return;
												}
											}
											else
												ErrorLogger.Prompt("Sorry, could not create custom template.\r\nPlease ensure that the standard template exists.");
										}
									}
									// A "#_" key always ends handling here, whether the user
									// confirmed, cancelled or creation failed.
									return;
								}
							}
						}
						if (Key != null)
						{
							// A custom template child: the schedule type comes from the parent
							// node's key, and the clicked node's text (e.Text) becomes the
							// template name.
							if (Key.Trim() != "" && Key.IndexOf("#" + TAB_KEY_PREFIX_TEMPLATE) == 0)
							{
								UltraTreeNode myNode = tvProd.getTreeNode(Key);
								if (myNode != null)
								{
									if (myNode.Parent != null)
									{
										Key = SharedRoutines.Mid(myNode.Parent.Key, 2, myNode.Parent.Key.Length);
										if (Key.Trim() != "")
										{
											displayTemplates(Key, e.Text);
										}
									}
								}
							}
						}
						break;
					}
			}
		}
		/// <summary>
		/// If any tab is open, the user must agree to save; SaveAllRecords must then return true
		/// before the modal 750 x 506 time sheet popup opens. Declining opens nothing.
		/// </summary>
		private void displayTimeSheet()
		{
			if (tabCTRL.Tabs.Count>0)
			{
				if (!ErrorLogger.ConfirmTrue("All entries will be saved before opening this window.\r\nWould you like to save now?"))
					return;
			}
			if (tabCTRL.Tabs.Count == 0 || SaveAllRecords() == true)	
			{
				ProductionTimeSheet f = new ProductionTimeSheet();
				DialogResult result = SharedDialogs.displayPopupModal ("Production Time Sheet", f, null, new Size(750, 506),false,true);
			}
		}
		/// <summary>
		/// Sets up the "stk" project combo on Project_Rec for the current company. When
		/// _WIPrestricted is set, it lists only projects that are under development, unpublished,
		/// not dormant and not rejected, and the "new" node is hidden.
		/// </summary>
		private void SetupProdView()
		{
			//add lookups
			if (_WIPrestricted)
				tvProd.setLookupValues("stk", EventClasses.FinderPadType.COMBO, "Project_Rec", new string[]{"Code", "BKTitle", 
                                                                                                                                "ISBN", 
                                                                                                                                "ISBN_10", 
                                                                                                                                "Author", 
                                                                                                                                "Sell_Price0", 
                                                                                                                                "Supplier", 
                                                                                                                                "SubTitle", 
                                                                                                                                "Editor", 
                                                                                                                                "Status", 
                                                                                                                                "CoverType", 
                                                                                                                                "Alternative", 
                                                                                                                                "ProdFormLink", 
                                                                                                                                "MainSubject",
                                                                                                                                "Subject", 
                                                                                                                                "Series_Title", 
                                                                                                                                "Bin_No", 
                                                                                                                                "CatalogCode"}, 
                                                                                                                                string.Format("CompanyRecNo = {0} " +
                                                                                                                                                "and Under_Dev_Ok = 1 " +
																															    "and Published = 0 " +
                                                                                                                                                "and IsDormant = 0 " +
                                                                                                                                                "and IsRejected = 0", Database.DatabaseHandlers.CompanyCode));
			else
				tvProd.setLookupValues("stk", EventClasses.FinderPadType.COMBO, "Project_Rec", new string[]{"Code", "BKTitle", 
                                                                                                                                "ISBN", 
                                                                                                                                "ISBN_10", 
                                                                                                                                "Author", 
                                                                                                                                "Sell_Price0", 
                                                                                                                                "Supplier", 
                                                                                                                                "SubTitle", 
                                                                                                                                "Editor", 
                                                                                                                                "Status",
                                                                                                                                "CoverType", 
                                                                                                                                "Alternative",
                                                                                                                                "ProdFormLink", 
                                                                                                                                "MainSubject", 
                                                                                                                                "Subject", 
                                                                                                                                "Series_Title", "Bin_No", 
                                                                                                                                "CatalogCode"}, 
                                                                                                                                string.Format("CompanyRecNo = {0}", Database.DatabaseHandlers.CompanyCode));
			//reload default content
			tvProd.setNodeText("TurnOnReminder", Properties.Settings.Default.TurnOnReminder.ToString());

			tvProd.SetNodeVisibility("new", !_WIPrestricted);
			// Proposal, vendor and template nodes are shown only when the matching production
			// rights are granted.
			tvProd.SetNodeVisibility("PROP", SharedRoutines.CanUseProductionProposal);
			tvProd.SetNodeVisibility("VEND", SharedRoutines.CanUseProductionVendors);
			tvProd.SetNodeVisibility("template", SharedRoutines.CanUseProductionTemplate);

			//attach events
			tvProd.NodeLinkClicked += tvProd_NodeLinkClicked;
			// Value changes go to the same handler as link clicks, so choosing a project in "stk"
			// or typing an account in "acc" arrives there with the chosen value in e.Text.
			tvProd.NodeValueChanged += tvProd_NodeLinkClicked;
			tvProd.QueryDatabase += tvProd_QueryDatabase;
			// Fills the personal task nodes and the scheduler for the stored user account.
			displayTaskStatistics();
		}
		void tvProd_QueryDatabase(object sender, EventClasses.Finder_Event e)
		{
			// Supplies the records for the tree's lookup combos by running the query string the
			// tree builds.
			e.Records = prod.DATABASE.GetRecordset(e.QueryString);
		}
		void tvProd_NodeLinkClicked(object sender, EventClasses.Tupple e)
		{
			// Upper-casing lets node keys such as "stk" or "acc" match the upper-case cases; other
			// code below still uses e.Key with its original case.
			String Key = e.Key.ToUpperInvariant();
			switch (Key)
			{
					//personal tasks
				case "OVD":
                    displayPersonals(SharedRoutines.getUserAccount(), Utilities.PERSONAL_TASKS.OVERDUE_TASKS);
					break;
				case "FORTH":
                    displayPersonals(SharedRoutines.getUserAccount(), Utilities.PERSONAL_TASKS.FORTHCOMING_TASKS);
					break;
				case "FIN":
                    displayPersonals(SharedRoutines.getUserAccount(), Utilities.PERSONAL_TASKS.FINISHED_TASKS);
					break;
				case "NEW":
                    // Creating a project needs proposal rights and no open workflow tab. The
                    // entered title is passed to CreateNewProject, and only a non-blank returned
                    // code is opened, at section 0.
                    if (SharedRoutines.CanUseProductionProposal == false)
                    {
                        Utilities.ErrorLogger.Prompt("Sorry, your production rights were disabled."); return;
                    }
                    if (ControlDisplayedInTab<PROD_Workflow>())
                    {
                        Utilities.ErrorLogger.Prompt("Please save and close the workflow before creating a project."); return;
                    }
                    try 
					{
                        string data1 = SharedDialogs.InputBox("Please enter the project title:", 200, null, "Creating new project...", null);
                        if (!string.IsNullOrWhiteSpace(data1))
                        {
                            string data = prod.CreateNewProject(data1);
                            if (string.IsNullOrWhiteSpace(data) == false)
                            {
                                displayProduction(data, 0);
                                ReloadRecents();
                            }
                        }
                    }
					catch (Exception Ex)
					{
                        // Any exception while creating the project is shown to the user as a
                        // prompt rather than being rethrown.
                        Utilities.ErrorLogger.Prompt(Ex.Message);
					}
					break;
				case "STK":
					if (ControlDisplayedInTab<PROD_Workflow>() == true)
					{
						Utilities.ErrorLogger.Prompt("Please save and close the workflow before opening a project.");
						return;
					}
					// e.Text holds the project code chosen in the combo; an unknown or blank code
					// is ignored.
					if ((e.Text.Trim() != "") &&  prod.ProjectCodeExists(e.Text) == true)
					{ 
						displayProduction(e.Text,0);
						ReloadRecents();
					}
                    // The combo text goes back to the placeholder every time, whether or not a
                    // project was opened.
                    tvProd.setNodeText("stk", "<select project>");
					break;
				case "WF":
					// The workflow opens only when no ProductionStock tab exists; its tab key is
					// e.Key in its original case.
					if (ControlDisplayedInTab<ProductionStock>() == true)
					{
						Utilities.ErrorLogger.Prompt("Please save and close all projects before opening the workflow.");
						return;
					}
					displayWorkflow(e.Key);
					break;
				case "USER":
					if (ErrorLogger.ConfirmTrue("About to refresh personal tasks. Proceed?") == true)
					{
						displayTaskStatistics();
					}
					break;
                case "DISPLAYWIP":
                    break;
				case "SERIES_TITLES":
				case "MAIN_SUBJECTS":
				case "STOCK_GROUPS":
					// Report nodes get a caption made from the original key with underscores
					// replaced by spaces, e.g. "Series_Titles" becomes "Categorise by Series
					// Titles".
					HandleReportLinkNode(tvProd.getTreeNode(e.Key),string.Format("Categorise by {0}",e.Key.Replace("_"," ")));
					break;
				case "ACC":
					// The placeholder text is removed first. A blank entry is accepted and stored,
					// clearing the user account, and an unknown code is ignored without a message.
					string s = e.Text.Replace("<select account>","");
					if (s.Trim() == "" || prod.ACCOUNT.CodeExists_Any(s) == true)
					{
						SharedRoutines.SaveUserAccount(s.Trim());
						displayTaskStatistics();
					}
					break;
				default:
                    try 
                    {
                        string data = e.Key;
                        if (data != null)
                        {
                            if (data.Trim() != "")
                            {
                                // A recent project key such as "P_B123#2". When the part used as
                                // data_Index is numeric, it becomes the section and data is
                                // replaced by the code part; otherwise data keeps the '#' part and
                                // fails the existence check below.
                                if (data.IndexOf(TAB_KEY_PREFIX_PROJECT) == 0)
                                {
                                    data = SharedRoutines.Mid(data, 2, data.Length);

                                    string data_Index = SharedRoutines.StripText(data, "#", true, true);
                                    string code = SharedRoutines.StripText(data,"#",true,false);
                                    int section_index = 0;

                                    if (string.IsNullOrEmpty(data_Index) == false)
                                    {
                                        if (SharedRoutines.IsNumeric(data_Index))
                                        {
                                            section_index = Convert.ToInt32(data_Index);
                                            data = code;
                                        }
                                    }

	                                // The workflow check comes only after the code is found to
	                                // exist, so clicks on unknown keys never prompt. Any exception
	                                // in this branch is swallowed.
	                                if (data.Trim() != "" && prod.ProjectCodeExists(data))
	                                {
		                                if (ControlDisplayedInTab<PROD_Workflow>() == true)
		                                {
			                                Utilities.ErrorLogger.Prompt("Please save and close the workflow before opening a project.");
			                                return;
		                                }
                                        ProductionStock displayed_ctrl = displayProduction(data,section_index);											
	                                }
                                }
                            }
                        }
                     }
                     catch
                    {}
					break;
			}
		}

        /// <summary>
        /// True when some tab's first control is exactly of type T; GetType equality means a
        /// subclass does not match. Hidden tabs are counted, unlike in ShowTabWin.
        /// </summary>
        bool ControlDisplayedInTab<T>()
        {
            Type my_type = typeof(T);
			foreach (UltraTab t in tabCTRL.Tabs)
			{
				if (t.TabPage != null)
				{
					if (t.TabPage.Controls.Count > 0)
					{
						if (t.TabPage.Controls[0].GetType() == my_type)
							return true;
					}
				}
			}
			
			return false;
        }

		void ReloadRecents()
		{
			// Collapses and empties both recent nodes before the background load refills them, so
			// AddLinkNode does not meet the old entries.
			tvProd.CollapseNodeByKey ("recent");
			tvProd.CollapseNodeByKey ("recentV");
			tvProd.ClearNodeByKey("recent");
			tvProd.ClearNodeByKey("recentV");
			LoadRecents_Async();
		}
		void rf_ItemSelected(object sender, EventArgs e)
		{
			// The RecordFinder's Tag must hold the tree node, or the cast throws; the node is
			// passed on as if its label had been edited.
			UltraTreeNode pNode = (UltraTreeNode)((RecordFinder)sender).Tag;
			tvProd_AfterLabelEdit(tvProd, new NodeEventArgs(pNode));
		}

		#region create a new stock
		void cboSTK_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		
		void NewStock_NewRecordCreated(object sender, EventArgs e)
		{
			// The sender must be a Stock_NewRec; its AccountCode is opened as a project at section
			// 0, and the recent lists are reloaded.
			Stock_NewRec p = (Stock_NewRec)sender;
			displayProduction(p.AccountCode, 0);
			ReloadRecents();
		}
		#endregion
		void tvProd_AfterLabelEdit(object sender, NodeEventArgs e)
		{
		}
		#region display files
		private void displayTaskStatistics() 
		{
			// Every count and title comes from the user account stored by SaveUserAccount; node
			// texts look like "Overdue tasks (3)", and the user node falls back to "Personal
			// Tasks" when no company name is found.
			string Code = SharedRoutines.getUserAccount();
			string Title = prod.ACCOUNT.getDealerCompanyName(Code);
			string overdue_title = string.Format("Overdue tasks ({0})", prod.countPersonalTasks(Code, Utilities.PERSONAL_TASKS.OVERDUE_TASKS));
			string forth_title = string.Format("Forthcoming tasks ({0})", prod.countPersonalTasks(Code, Utilities.PERSONAL_TASKS.FORTHCOMING_TASKS));
			string fin_title = string.Format("Finished tasks ({0})", prod.countPersonalTasks(Code, Utilities.PERSONAL_TASKS.FINISHED_TASKS));

			tvProd.setNodeText("acc", Code);
			tvProd.setNodeText("ovd", overdue_title);
			tvProd.setNodeText("forth", forth_title);
			tvProd.setNodeText("fin", fin_title);
			tvProd.setNodeText("user", string.IsNullOrWhiteSpace (Title) ?  "Personal Tasks": string.Format("Personal Tasks ({0})", Title));

			scheduledTasks1.UserTasks = prod.getAllAppointments(Code);
			// Removing the handlers before adding them keeps one subscription each, because this
			// method runs again on "USER" and "ACC" clicks.
			scheduledTasks1.AppointmentEdited -= scheduledTasks1_ToDoTaskEdited;
			scheduledTasks1.AppointmentRemoving -= scheduledTasks1_ToDoTaskRemoving;
			scheduledTasks1.AppointmentEdited += scheduledTasks1_ToDoTaskEdited;
			scheduledTasks1.AppointmentRemoving += scheduledTasks1_ToDoTaskRemoving;
		}
		void toDoBar1_ExecuteQuery(object sender, Query_Event e)
		{
			// QueryFailed is the inverse of ExecuteQuery's success flag.
			e.QueryFailed = !prod.DATABASE.ExecuteQuery(e.QueryString, false);
		}
		void toDoBar1_GetRecordSet(object sender, EventClasses.Finder_Event e)
		{
			e.Records = prod.DATABASE.GetRecordset(e.QueryString);
		}
		void navigationPane1_PanelChanging(object sender, DevComponents.DotNetBar.PanelChangingEventArgs e)
		{
		}
        void displayVendor(string acctCode, int sectionIndex)
        {
            // A blank code is ignored. A visible tab for the code is reused, and only its section
            // is changed.
            if ((acctCode == null) || (acctCode.Trim() == ""))
                return;
            UltraTab t = ShowTabWin(acctCode);
            if (t == null)
            {
                // A new vendor control comes from the spooler; the code is saved in the "Vendors"
                // recent list, and the tab is titled with the dealer company name and keyed by the
                // account code.
                var g = _productionVendorSpooler.GetInstance();
                g.VendorCode = acctCode;
                g.SectionIndex = sectionIndex;
                string title = prod.ACCOUNT.getDealerCompanyName(acctCode);
                bool done = Utilities.SharedRoutines.InsertRecentCode("Vendors", acctCode, title);
                int tabNo = AddToTabWin(title, acctCode, g);
            }
            else
            {
                var g = (ProductionVendor)t.TabPage.Controls[0];
                g.SectionIndex = sectionIndex;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private delegate void AddRecentVendor_CallBack(string acctCode, string title, bool insertDB);
        void AddRecentVendor(string acctCode, string title, bool insertDB)
        {
            // Called from LoadRecents_Thread, so tree changes are marshalled to the thread that
            // owns tvProd.
            if (tvProd.InvokeRequired == true)
                tvProd.Invoke(new AddRecentVendor_CallBack(this.AddRecentVendor_Called), acctCode, title, insertDB);
            else
                AddRecentVendor_Called(acctCode, title, insertDB);
        }

        void AddRecentVendor_Called(string acctCode, string title, bool insertDB)
        {
            try
            {
                string key = "V_" + acctCode;
                // The child nodes are added only when AddLinkNode returns the vendor node. The
                // "V_code#0" and "V_code#1" keys follow the form tvSett_NodeLinkClicked parses
                // into a section index.
                if (tvProd.AddLinkNode("recentV", title, key) != null)
                {
                    UltraTreeNode new_node = tvProd.AddLinkNode(key, "Vendor Scale", key + "#0");
                    UltraTreeNode new_node2 = tvProd.AddLinkNode(key, "Spine-width Formula", key + "#1");
                    // insertDB is false when the entry was just read from the stored recent list,
                    // so it is not written back.
                    if (insertDB)
                    {
                        bool done = Utilities.SharedRoutines.InsertRecentCode("Vendors", acctCode, title);
                    }
                    tvProd.ExpandNodeByKey("recentV");
                }
            }
            catch
            { }
        }
        #endregion
		#region display dialog boxes
        ProductionStock displayProduction(string StockCode, int sectionIndex)
        {
            // Returns the shown ProductionStock, or null when rights are off, the code is blank or
            // an error occurs. An existing visible tab is reused with only its section changed.
            if (SharedRoutines.CanUseProductionProposal == false)
            {
                ErrorLogger.Prompt("Sorry, your production rights were disabled."); return null;
            }
			if ((StockCode == null) || (StockCode.Trim() == ""))
				return null;
			try
			{
				UltraTab t = ShowTabWin(StockCode);
				if (t == null)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					try
					{
						// The instance comes from _productionStockSpooler and is cleared first.
						// Each handler is removed before it is added, so each stays attached once
						// even if GetInstance returns an instance that was already wired.
						var g = _productionStockSpooler.GetInstance();
                        g.ClearSections();

                        g.StockCodeChanged      -= new EventHandler(p_StockCodeChanged);
                        g.CustomsLetterMerge    -= new EventHandler<EventClasses.Tupple>(p_CustomsLetterMerge);
                        g.OrderRequested        -= new EventHandler<EventClasses.Tupple>(p_OrderRequested);
						g.TemplateCreated       -= new EventHandler<EventClasses.Tupple>(p_TemplateCreated);
                        g.RecordCreated         -= new EventHandler<EventClasses.Tupple>(p_RecordCreated);
                        g.StockDisplayRequested -= P_StockDisplayRequested;

                        g.StockCodeChanged += new EventHandler(p_StockCodeChanged);
                        g.CustomsLetterMerge += new EventHandler<EventClasses.Tupple>(p_CustomsLetterMerge);
                        g.OrderRequested += new EventHandler<EventClasses.Tupple>(p_OrderRequested);
                        g.TemplateCreated += new EventHandler<EventClasses.Tupple>(p_TemplateCreated);
                        g.RecordCreated += new EventHandler<EventClasses.Tupple>(p_RecordCreated);
                        g.StockDisplayRequested += P_StockDisplayRequested;

						// StockCode is set before SECTION and InitializeAccessLogger. sectionIndex
						// is cast straight to ProductionSections, so 2 selects the enum value 2
						// and no range check is made.
						g.StockCode = StockCode;
                        g.SECTION = (Utilities.ProductionSections)sectionIndex;

                        g.InitializeAccessLogger();

                        string title = prod.getProjectTitle(StockCode);
						// The project is saved in the "Productions" recent list before its tab is
						// added, under its title and keyed by the stock code.
						bool done =  SharedRoutines.InsertRecentCode("Productions", StockCode, title);
                        int tabNo = AddToTabWin(title, StockCode, g);
                        return g; 
					}
					catch (Exception Ex)
					{ Commons.CommonRoutines.HandleError(Ex, false); return null; }
				}
                var s = (ProductionStock)t.TabPage.Controls[0];
                s.SECTION = (Utilities.ProductionSections) sectionIndex;
                return s; 
			}
			catch (Exception Ex)
			{ Commons.CommonRoutines.HandleError(Ex, false); }
			finally
			{ this.Cursor = System.Windows.Forms.Cursors.Default; }
            return null;
		}
        private void P_StockDisplayRequested(object sender, EventClasses.Tupple e)
        {
            // Raises this control's own event, with this control as sender, so listeners outside
            // the control get project requests.
            _StockDisplayRequested?.Invoke(this, e);
        }

        void p_RecordCreated(object sender, EventClasses.Tupple e)
        {
            // e.Key carries the new project code, which opens at section 0 before the recent lists
            // reload.
            var g = displayProduction(e.Key, 0);
            ReloadRecents();
        }
        private delegate void AddRecentTitle_CallBack(string StockCode, string title, bool insertDB);
		void AddRecentTitle(string StockCode, string title, bool insertDB)
		{
			// Marshals to tvProd's thread, as AddRecentVendor does, because the background loader
			// calls it.
			if (tvProd.InvokeRequired == true)
				tvProd.Invoke(new AddRecentTitle_CallBack(this.AddRecentTitle_Called), StockCode, title, insertDB);
			else
				AddRecentTitle_Called(StockCode, title, insertDB);
		}

		void AddRecentTitle_Called(string StockCode, string title, bool insertDB)
		{
			try
			{
				string opnKey = "P_" + StockCode;
				// Caption is title plus code, e.g. "My Book [B123]" under key "P_B123".
				string opnTitle = string.Format("{0} [{1}]", title, StockCode);
				if (tvProd.AddLinkNode("recent", opnTitle, opnKey) != null)
				{
					for (int i=0;i<productSections.Length;i++)
					{
						// One child per productSections entry, with key "P_B123#i"; clicking it
						// opens the project at section i through the default branch of
						// tvProd_NodeLinkClicked.
						UltraTreeNode new_node = tvProd.AddLinkNode(opnKey, string.Format("{0} section",productSections[i]), opnKey + "#" + i.ToString());
					}
					if (insertDB)
					{
						bool done = SharedRoutines.InsertRecentCode("Productions", StockCode, title);
					}
					tvProd.ExpandNodeByKey("recent");
				}
			}
			catch
			{}
		}

		void displayPersonals(string AcctCode, Utilities.PERSONAL_TASKS taskType)
		{
			// One shared personal tasks tab keyed by myTaskID. The account and task type are set
			// on every call, so the same tab switches between overdue, forthcoming and finished
			// tasks.
			UltraTab t = ShowTabWin(myTaskID);
			ProductionPersonal g;
			if (t == null)
			{
				g= new ProductionPersonal();
				int tabNo = AddToTabWin("Personal Tasks", myTaskID, g);
			}
			else
				g = (ProductionPersonal)t.TabPage.Controls[0];
			g.AccountCode = AcctCode;
			g.Type_Of_Tasks = taskType;
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		void displayWorkflow(string key)
		{
			// Keyed by the clicked node's key; an open workflow tab is only selected and not
			// rebuilt.
			UltraTab t = ShowTabWin(key);
			PROD_Workflow g;
			if (t == null)
			{
				g = new PROD_Workflow();
				int tabNo = AddToTabWin("Workflow", key, g);
			}
		}

		void displayTemplates(string SchedType, string templateName)
		{
			try
			{
				// One shared template tab keyed by myTempID. Switching to another schedule type or
				// template name offers to save modified Gantt entries first; with any answer other
				// than OK, the switch happens without saving.
				UltraTab t = ShowTabWin(myTempID);
				ProductionSchedules g;
				if (t == null)
				{

					g = _productionSchedulesSpooler.GetInstance();
					int tabNo = AddToTabWin("Task Templates", myTempID, g);
				}
				else
					g = (ProductionSchedules)t.TabPage.Controls[0];
				if (g.ScheduleType != SchedType || g.TemplateName != templateName)
				{
					if (g.EntryModified == true)
					{
						if (ErrorLogger.Confirm("Gantt Chart entries were modified... would you like to save?") == DialogResult.OK)
						{
							g.SaveTasks();
						}
					}
					g.TemplateName = templateName;
					g.ScheduleType = SchedType;
				}
			}
			catch (Exception Ex)
			{ Commons.CommonRoutines.HandleError(Ex, false);}
		}

		void displaySchedulerJob()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// One shared notifications tab keyed by myJobID; an existing tab is only selected.
			UltraTab t = ShowTabWin(myJobID);
			ProductionJob g;
			if (t == null)
			{
				g = new ProductionJob();
				int tabNo = AddToTabWin("Set up notifications", myJobID, g);
			}
			else
				g = (ProductionJob)t.TabPage.Controls[0];
			this.Cursor = System.Windows.Forms.Cursors.Default;

		}

		UltraTab ShowTabWin(string key)
		{
			try 
			{
				// A missing key leaves t null, and t.Visible then throws, which the catch turns
				// into null. A hidden tab also gives null, so the caller builds a new tab and
				// AddToTabWin replaces the hidden one.
				UltraTab t = tabCTRL.Tabs[key];
				if (t != null)
				{
					if (t.Visible)
						tabCTRL.SelectedTab = tabCTRL.Tabs[key];
				}
				return (t.Visible) ?  t : null;
			}
			catch
			{return null;}
		}

		int AddToTabWin(string title, string code, Control ctrl)
		{
			try 
			{
				ctrl.Dock = DockStyle.Fill;
				UltraTab tAppend = new UltraTab();
				// '&' is doubled so WinForms does not treat it as a mnemonic, line breaks become
				// spaces, and SharedRoutines.Left cuts the caption to 50 characters.
				tAppend.Text = SharedRoutines.Left(title.Replace("&","&&").Replace("\r\n"," "),50);
				tAppend.Key = code;
				// Removes any tab with the same key first, such as a hidden one ShowTabWin
				// ignored, so keys stay unique.
				if (tabCTRL.Tabs.Exists(code) == true)
				{
					tabCTRL.Tabs.Remove(tabCTRL.Tabs[code]);
				}
				int result = tabCTRL.Tabs.Add(tAppend);
				tAppend.TabPage.Controls.Add(ctrl);
				tabCTRL.SelectedTab = tAppend;
				// Returns the index from Tabs.Add, or -1 if any step throws.
				return result;
			}
			catch(Exception)
			{return -1;}
		}
		#endregion
		#region events
		void p_TemplateCreated(object sender, EventClasses.Tupple e)
		{
			// The template node is found by the template prefix plus e.Key. If it is collapsed, it
			// is only expanded and no child is added; if it is expanded or not found, a child with
			// a new GUID-based key is added.
			var xNode = tvProd.getTreeNode(TAB_KEY_PREFIX_TEMPLATE + e.Key);
			if (xNode != null)
			{
				if (xNode.Expanded == false)
				{
					tvProd.ExpandNodeByKey(TAB_KEY_PREFIX_TEMPLATE + e.Key);
					return;
				}
			}
			UltraTreeNode new_node = tvProd.AddLinkNode(TAB_KEY_PREFIX_TEMPLATE + e.Key, e.Text, "#" + TAB_KEY_PREFIX_TEMPLATE + System.Guid.NewGuid().ToString());
		}

		void p_OrderRequested(object sender, EventClasses.Tupple e)
		{
            // Forwards the project tab's order request as this control's event, with this control
            // as sender.
            _OrderRequested?.Invoke(this, e);
		}

		void p_CustomsLetterMerge(object sender, EventClasses.Tupple e)
		{
            _CustomsLetterMerge?.Invoke(this, e);
		}

		void p_StockCodeChanged(object sender, EventArgs e)
		{
			try 
			{
				// Reloads recents so a changed project code or title shows in the tree; any error
				// is ignored.
				ReloadRecents();
			}
			catch
			{}		
		}
		void NodeControl_QueryDatabase(object sender, EventClasses.Finder_Event e)
		{
			e.Records = prod.DATABASE.GetRecordset(e.QueryString);
		}
		void mthView_AfterMonthScroll(object sender, System.EventArgs e)
		{}

		void mthView_BeforeMonthScroll(object sender, Infragistics.Win.UltraWinSchedule.BeforeMonthScrollEventArgs e)
		{}
		#endregion
		#region system load
		void Productions_Load(object sender, EventArgs e)
		{
			// Starts filling the recent lists and reopens the first dock pane if it was closed.
			LoadRecents_Async();
			if (ultraDockManager1.ControlPanes.Count > 0)
			{
				if (ultraDockManager1.ControlPanes[0].Closed == true)
					ultraDockManager1.ControlPanes[0].Show();
			}

			if (this.FindForm() != null)
			{
				// When the hosting form closes, the reminder control's own form is closed as well.
				this.FindForm().FormClosed += Productions_FormClosed;
			}
		}

		void Productions_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (prodRemind != null)
			{
				if (!prodRemind.IsDisposed)
				{
					if (prodRemind.FindForm() != null)
						prodRemind.FindForm().Close();
				}
			}
		}
		void LoadRecents_Async()
		{
			// A background thread does not keep the process alive after the UI closes.
			new System.Threading.Thread(new System.Threading.ThreadStart(LoadRecents_Thread)){IsBackground = true}.Start();
		}

		void LoadRecents_Thread()
		{
			// Reads the stored recent projects, filtered by a predicate that checks each code
			// against _WIPrestricted. Each row is checked again below: existing codes are added to
			// the tree through the marshalled call with insertDB false, and missing codes are
			// deleted from the stored list.
			System.Data.DataSet ds = SharedRoutines.getRecentList("Productions", 20, (string code) => { return prod.ProjectCodeExists(code,_WIPrestricted); });
			if (ds != null)
			{
				if (ds.Tables.Count > 0)
				{
					foreach (System.Data.DataRow dr in ds.Tables[0].Select())
					{
						if (prod.ProjectCodeExists(dr["AccountCode"].ToString()))
						{ AddRecentTitle(dr["AccountCode"].ToString(), dr["AccountTitle"].ToString(), false); }
						else
						{
							bool done = SharedRoutines.DeleteRecentCode("Productions", dr["AccountCode"].ToString());
						}
					}
				}
			}
			 // The stored vendor list is handled the same way, checked with ACCOUNT.CodeExists
			 // instead of ProjectCodeExists.
			 ds = SharedRoutines.getRecentList("Vendors", 20, null) ;
                
                if (ds != null)
			{
                    if (ds.Tables.Count > 0)
				{
					foreach (System.Data.DataRow dr in ds.Tables[0].Select())
					{
                            if (prod.ACCOUNT.CodeExists(dr["AccountCode"].ToString()))
						{ AddRecentVendor(dr["AccountCode"].ToString(), dr["AccountTitle"].ToString(), false); }
						else
						{
								bool done = SharedRoutines.DeleteRecentCode("Vendors", dr["AccountCode"].ToString());
						}
					}
				}
			}
		}
		#endregion
	}
}
