/*
 * Hosts a tabbed preferences screen. The first page holds a company-settings control from the
 * start, while the other pages get their editor control only when first selected. Each page
 * control reports edits through EntryModified, which marks its tab with a trailing asterisk.
 * SaveRecord and LoadALLData walk every page that has a control and treat its first child as a
 * Library.Uniformity to save or reset it. After a save that leaves no modified page unsaved, every
 * page but the first is disposed and emptied, so it is rebuilt fresh on its next selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Library;

using Infragistics.Win.UltraWinTabControl;

using Commons;
using EventClasses;
using Utilities;


namespace NortaLor
{
	/// <summary>
	/// Of the RecordBrowser commands, the capability properties further down enable only saving and
	/// refreshing.
	/// </summary>
	public class Preferences : System.Windows.Forms.UserControl, RecordBrowser
	{
		/// <summary>
		/// Backing delegates for the custom events below. Each stays null until a first handler is
		/// added, so every place that raises one checks for null first.
		/// </summary>
		private System.EventHandler StartProgressEvent;
		private System.EventHandler<ProgressEvent> ProgressedEvent;
		private System.EventHandler EndProgressEvent;

		private System.EventHandler LogoChangedEvent;

		private System.EventHandler<Tupple> AccountAccessedEvent;

		private System.EventHandler PropertyValueChangedEvent;

		/// <summary>
		/// Designer container, disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Tab strip with eight tabs. A tab's Index in Tabs is the case number used by the
		/// lazy-creation switch.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrefers;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
		/// <summary>
		/// Designer-created control on the first page. It is never removed by ClearTabControls, so
		/// SaveRecord can always read its LogoModified.
		/// </summary>
		private Prefer_Company prefer_Company1;

		public Preferences()
		{
			InitializeComponent();
			// Subscribed after InitializeComponent because tabPrefers only exists from then on.
			// SelectedTabChanging runs before the new page is shown, so a lazily built control is
			// in place when the page appears.
			tabPrefers.SelectedTabChanging += tabPrefers_SelectedTabChanging;
		}

		public event EventHandler StartProgress
		{
			add
			{
				// Reads the current list and builds a new one with the handler added. It swaps the
				// new list in only if the field still holds the list that was read. If another
				// thread changed the field meanwhile, CompareExchange returns that newer list and
				// the loop retries from it, so a concurrent add or remove is not lost.
				EventHandler handler = StartProgressEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref StartProgressEvent, next, prev);
				}
				while (handler != prev);
			}
			remove
			{
				// Same retry loop using Delegate.Remove. Removing a handler that was never added
				// leaves the list as it was.
				EventHandler handler = StartProgressEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref StartProgressEvent, next, prev);
				}
				while (handler != prev);
			}
		}

		public event EventHandler<ProgressEvent> Progressed
		{
			add
			{
				// Same compare-and-swap add as StartProgress, applied to the progress-step
				// handlers.
				EventHandler<ProgressEvent> handler = ProgressedEvent;
				EventHandler<ProgressEvent> prev;
				do
				{
					prev = handler;
					EventHandler<ProgressEvent> next = (EventHandler<ProgressEvent>)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler<ProgressEvent>>(ref ProgressedEvent, next, prev);
				}
				while (handler != prev);
			}
			remove
			{
				EventHandler<ProgressEvent> handler = ProgressedEvent;
				EventHandler<ProgressEvent> prev;
				do
				{
					prev = handler;
					EventHandler<ProgressEvent> next = (EventHandler<ProgressEvent>)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler<ProgressEvent>>(ref ProgressedEvent, next, prev);
				}
				while (handler != prev);
			}
		}

		public event EventHandler EndProgress
		{
			add
			{
				// Same lock-free add and remove as the other events.
				EventHandler handler = EndProgressEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref EndProgressEvent, next, prev);
				}
				while (handler != prev);
			}
			remove
			{
				EventHandler handler = EndProgressEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref EndProgressEvent, next, prev);
				}
				while (handler != prev);
			}
		}

		public event EventHandler LogoChanged
		{
			add
			{
				// Same lock-free pattern, for the listeners told when a saved company page had its
				// logo modified.
				EventHandler handler = LogoChangedEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref LogoChangedEvent, next, prev);
				}
				while (handler != prev);
			}
			remove
			{
				EventHandler handler = LogoChangedEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref LogoChangedEvent, next, prev);
				}
				while (handler != prev);
			}
		}

		public event EventHandler<Tupple> AccountAccessed
		{
			add
			{
				// Same lock-free pattern, for handlers that take a Tupple argument.
				EventHandler<Tupple> handler = AccountAccessedEvent;
				EventHandler<Tupple> prev;
				do
				{
					prev = handler;
					EventHandler<Tupple> next = (EventHandler<Tupple>)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler<Tupple>>(ref AccountAccessedEvent, next, prev);
				}
				while (handler != prev);
			}
			remove
			{
				EventHandler<Tupple> handler = AccountAccessedEvent;
				EventHandler<Tupple> prev;
				do
				{
					prev = handler;
					EventHandler<Tupple> next = (EventHandler<Tupple>)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler<Tupple>>(ref AccountAccessedEvent, next, prev);
				}
				while (handler != prev);
			}
		}

		private void tabPrefers_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
		{
			// Shows a wait cursor while a page control may be built and reset, and restores the
			// default one at the end.
			this.Cursor = Cursors.WaitCursor;

			// Only an empty page gets a control. The first page always holds prefer_Company1 and
			// index 0 has no case, so it is never rebuilt here. A page emptied by ClearTabControls
			// is rebuilt on its next selection.
			if(e.Tab.TabPage.Controls.Count == 0)
			{
				int tabindex = e.Tab.Index;
				// The case numbers are positions in Tabs. For example, index 3 is the Code Formats
				// tab and receives Prefer_Formats. Reordering the Tabs array would put the wrong
				// editor on a page.
				switch (tabindex)
				{
					case 1:
						Prefer_Security userctrl2 = new Prefer_Security();
						userctrl2.Dock = DockStyle.Fill;
						// Reset runs before EntryModified is attached and before the control joins
						// the page.
						userctrl2.Reset();
						userctrl2.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(userctrl2);
						break;
					case 2:
						Prefer_Control controlpref = new Prefer_Control();
						controlpref.Dock = DockStyle.Fill;
						controlpref.Reset();
						controlpref.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(controlpref);
						break;
					case 3:
						Prefer_Formats formatspref = new Prefer_Formats();
						formatspref.Dock = DockStyle.Fill;
						formatspref.Reset();
						formatspref.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(formatspref);
						break;
					case 4:
						Prefer_Period periodpref = new Prefer_Period();
						periodpref.Dock = DockStyle.Fill;
						periodpref.Reset();
						periodpref.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(periodpref);
						break;
					case 5:
						Prefer_Currency currencypref = new Prefer_Currency();
						currencypref.Dock = DockStyle.Fill;
						currencypref.Reset();
						currencypref.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(currencypref);
						break;
					case 6:
						Prefer_Defaults defaultspref = new Prefer_Defaults();
						defaultspref.Dock = DockStyle.Fill;
						defaultspref.Reset();
						defaultspref.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(defaultspref);
						break;
					case 7:
						Prefer_Others otherspref = new Prefer_Others();
						otherspref.Dock = DockStyle.Fill;
						otherspref.Reset();
						otherspref.EntryModified += uf_EntryModified;
						e.Tab.TabPage.Controls.Add(otherspref);
						break;
				}
			}
			this.Cursor = Cursors.Default;
		}

		public string AccountCode
		{
			get	{	throw new System.Exception("The method or operation is not implemented.");	}
			set	{	throw new System.Exception("The method or operation is not implemented.");	}
		}

		void uf_EntryModified(object sender, EventArgs e)
		{
			// The sender's Parent is taken to be the tab page, which holds because every page
			// control is added straight to TabPage.Controls.
			UltraTabPageControl tabpage = (UltraTabPageControl)((Control)sender).Parent;
			// Stripping before appending keeps at most one marker: "Currencies" becomes
			// "Currencies*", and a second edit still gives "Currencies*".
			tabpage.Tab.Text = tabpage.Tab.Text.Replace("*", "") + "*";
		}

		public void NewRecord()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void SaveRecord()
		{
			bool saved = false;
			bool unsaved = false;

			//also validate any textbox that will be awkward to update...
			this.ActiveControl = null;
			bool uu_valid = this.FindForm().Validate();

			for (int i = 0; i < this.tabPrefers.Tabs.Count; i++)
			{
				if (this.tabPrefers.Tabs[i].TabPage.Controls.Count > 0)
				{
					// The cast expects every page's first control to be a Library.Uniformity; any
					// other control type throws InvalidCastException here.
					Library.Uniformity user = (Library.Uniformity)this.tabPrefers.Tabs[i].TabPage.Controls[0];
					bool modified = user.IsModified;

					// Short-circuit evaluation calls SaveRecord only on pages that report changes.
					// If page A saves and page B's save returns false, saved and unsaved both end
					// up true.
					if (modified && user.SaveRecord())
					{
						// The marker stays if the page still reports changes after a successful
						// save.
						if (!user.IsModified)
							tabPrefers.Tabs[i].Text = tabPrefers.Tabs[i].Text.Replace("*", "");

						saved = true;
					}
					else if (modified)
						unsaved = true;
				}
			}

			if(saved)
			{
				// Runs after any successful page save and replaces FinderPad's synchroniser with a
				// new FinderSynchroniser.
				Library.FinderPad.Synchronizer = new FinderSynchroniser();

				//if logo was modified fire an event telling the landing page to change the logo label
				if(prefer_Company1.LogoModified && LogoChangedEvent != null)
					LogoChangedEvent(this, EventArgs.Empty);

				// Clears every page except the first, unless a modified page was not saved.
				if (!unsaved)
					ClearTabControls();
			}
		}

		private void ClearTabControls()
		{
			// Starts at index 1, so the company page and its designer-created control survive.
			for (int i = 1; i < this.tabPrefers.Tabs.Count; i++)
			{
				tabPrefers.Tabs[i].Text = tabPrefers.Tabs[i].Text.Replace("*", "");
				if(this.tabPrefers.Tabs[i].TabPage.Controls.Count > 0)
				{
					// Disposes the control before Clear, since removing a control from the
					// collection does not dispose it.
					this.tabPrefers.Tabs[i].TabPage.Controls[0].Dispose();
					this.tabPrefers.Tabs[i].TabPage.Controls.Clear();
				}
			}

			// Going back to tab 0 needs no rebuild, because that page still holds a control.
			this.tabPrefers.Tabs[0].Selected = true;
		}

		public void ReLoadRecord()
		{
			this.ActiveControl = null;
			this.FindForm().Validate();

			// Any answer other than Cancel goes ahead with the reload.
			if (ErrorLogger.Confirm("About to re-load modified entries... Proceed?") !=  DialogResult.Cancel)
			{
				// Passing true suppresses the StartProgress, Progressed and EndProgress events
				// during this reload.
				LoadALLData(true);
			}
		}

		public void LoadALLData(bool isModified)
		{
			try
			{
				// When isModified is false this is a full load that reports progress; true means a
				// quiet reload of the current entries.
				if(!isModified)
				{
					if(StartProgressEvent != null) StartProgressEvent(this, EventArgs.Empty);
				}

				for (int i = 0; i < this.tabPrefers.Tabs.Count; i++)
				{
					if (this.tabPrefers.Tabs[i].TabPage.Controls.Count > 0)
					{
						Library.Uniformity user = (Library.Uniformity)this.tabPrefers.Tabs[i].TabPage.Controls[0];
						// Only pages that already have a control are reset. The others are reset
						// when first created in tabPrefers_SelectedTabChanging.
						user.Reset();

						if(!user.IsModified)
							tabPrefers.Tabs[i].Text = tabPrefers.Tabs[i].Text.Replace("*", "");

						// The step counts every tab, including empty ones. With eight tabs and
						// controls only on tabs 0 and 3, listeners see (1, 8) and then (4, 8).
						if (!isModified && ProgressedEvent != null) ProgressedEvent(this, new ProgressEvent(i + 1, tabPrefers.Tabs.Count));
					}
				}

				if(!isModified && EndProgressEvent != null) EndProgressEvent(this, EventArgs.Empty);
			}
			catch (System.Exception ex)
			{
				// Any failure while resetting is passed to CommonRoutines.HandleError and not
				// rethrown to the caller.
				CommonRoutines.HandleError(ex, false);
			}
			finally
			{
				// Attaches uf_EntryModified on every loaded page, including the company page,
				// whether or not an exception occurred. A handler attached more than once still
				// sets the same text, because uf_EntryModified strips the marker before adding it.
				for (int i = 0; i < this.tabPrefers.Tabs.Count; i++)
				{
					if (this.tabPrefers.Tabs[i].TabPage.Controls.Count > 0)
						((Library.Uniformity)this.tabPrefers.Tabs[i].TabPage.Controls[0]).EntryModified += 
							new EventHandler(uf_EntryModified);
				}
			}
		}

		public void DeleteRecord()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void FirstRecord()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void PreviousRecord()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void NextRecord()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void LastRecord()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void RecentCodes()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Record navigation is reported as unavailable.
		/// </summary>
		public bool BrowsingEnabled
		{
			get	{	return false;	}
		}

		public bool DeletionEnabled
		{
			get	{	return false;	}
		}

		/// <summary>
		/// SaveRecord and ReLoadRecord are the commands this screen enables.
		/// </summary>
		public bool SavingEnabled
		{
			get	{	return true;	}
		}

		public bool CreatingEnabled
		{
			get	{	return false;	}
		}

		public bool RefreshingEnabled
		{
			get	{	return true;	}
		}

		private void Preferences_Load(object sender, EventArgs e)
		{
		}

		private void tabPrefers_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
		}

		public void Print_DataList()		{	throw new System.Exception("The method or operation is not implemented.");	}

		public void Preview_DataList()		{	throw new System.Exception("The method or operation is not implemented.");	}

		public void PDF_DataList()			{	throw new System.Exception("The method or operation is not implemented.");	}

		public void Excel_DataList()		{	throw new System.Exception("The method or operation is not implemented.");	}

		public void CSV_DataList()			{	throw new System.Exception("The method or operation is not implemented.");	}

		/// <summary>
		/// No data list is shown, so the export, printing and preview flags all follow this false
		/// value.
		/// </summary>
		public bool ContainsDataList										{	get	{	return false;	}}

		public void Share_DataList()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public event EventHandler PropertyValueChanged
		{
			add
			{
				EventHandler handler = PropertyValueChangedEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref PropertyValueChangedEvent, next, prev);
				} while (handler != prev);
			}
			remove
			{
				EventHandler handler = PropertyValueChangedEvent;
				EventHandler prev;
				do
				{
					prev = handler;
					EventHandler next = (EventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref PropertyValueChangedEvent, next, prev);
				} while (handler != prev);
			}
		}

		/// <summary>
		/// Follows ContainsDataList, so it is false here.
		/// </summary>
		public bool PrintingEnabled
		{
			get	{	return ContainsDataList;	}
		}

		public bool PreviewEnabled
		{
			get	{	return ContainsDataList;	}
		}

		/// <summary>
		/// Disposes the designer container when disposing is true, then lets the base UserControl
		/// finish its own disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPrefers = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.prefer_Company1 = new NortaLor.Prefer_Company();
			this.ultraTabPageControl16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrefers)).BeginInit();
			this.tabPrefers.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl16
			// 
			this.ultraTabPageControl16.Controls.Add(this.prefer_Company1);
			this.ultraTabPageControl16.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl16.Name = "ultraTabPageControl16";
			this.ultraTabPageControl16.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl17
			// 
			this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl17.Name = "ultraTabPageControl17";
			this.ultraTabPageControl17.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl14
			// 
			this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl14.Name = "ultraTabPageControl14";
			this.ultraTabPageControl14.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl15
			// 
			this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl15.Name = "ultraTabPageControl15";
			this.ultraTabPageControl15.Size = new System.Drawing.Size(1184, 684);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(1184, 684);
			// 
			// tabPrefers
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			this.tabPrefers.Appearance = appearance1;
			this.tabPrefers.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl1);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl2);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl3);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl4);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl14);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl15);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl16);
			this.tabPrefers.Controls.Add(this.ultraTabPageControl17);
			this.tabPrefers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPrefers.Location = new System.Drawing.Point(0, 0);
			this.tabPrefers.Name = "tabPrefers";
			this.tabPrefers.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabPrefers.Size = new System.Drawing.Size(1188, 710);
			this.tabPrefers.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsXPCommandArea;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			this.tabPrefers.TabHeaderAreaAppearance = appearance2;
			this.tabPrefers.TabIndex = 1;
			appearance3.Image = global::NortaLor.Properties.Resources.home1;
			ultraTab1.Appearance = appearance3;
			ultraTab1.TabPage = this.ultraTabPageControl16;
			ultraTab1.Text = "Company Settings";
			appearance4.Image = global::NortaLor.Properties.Resources.policeman3;
			ultraTab2.Appearance = appearance4;
			ultraTab2.TabPage = this.ultraTabPageControl17;
			ultraTab2.Text = "Security";
			ultraTab2.Visible = false;
			appearance5.Image = global::NortaLor.Properties.Resources.computer_tool1;
			ultraTab3.Appearance = appearance5;
			ultraTab3.TabPage = this.ultraTabPageControl14;
			ultraTab3.Text = "Control Accounts";
			appearance6.Image = global::NortaLor.Properties.Resources.computer;
			ultraTab4.Appearance = appearance6;
			ultraTab4.TabPage = this.ultraTabPageControl1;
			ultraTab4.Text = "Code Formats";
			appearance7.Image = global::NortaLor.Properties.Resources.calendar5;
			ultraTab5.Appearance = appearance7;
			ultraTab5.TabPage = this.ultraTabPageControl2;
			ultraTab5.Text = "Period Settings";
			appearance8.Image = global::NortaLor.Properties.Resources.calculator_money;
			ultraTab6.Appearance = appearance8;
			ultraTab6.TabPage = this.ultraTabPageControl3;
			ultraTab6.Text = "Currencies";
			appearance9.Image = global::NortaLor.Properties.Resources.tool1;
			ultraTab7.Appearance = appearance9;
			ultraTab7.TabPage = this.ultraTabPageControl15;
			ultraTab7.Text = "Defaults && Codes";
			appearance10.Image = global::NortaLor.Properties.Resources.tools1;
			ultraTab8.Appearance = appearance10;
			ultraTab8.TabPage = this.ultraTabPageControl4;
			ultraTab8.Text = "Other Preferences";
			this.tabPrefers.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
			this.tabPrefers.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			this.tabPrefers.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrefers_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1184, 684);
			// 
			// prefer_Company1
			// 
			this.prefer_Company1.BackColor = System.Drawing.Color.Transparent;
			this.prefer_Company1.Location = new System.Drawing.Point(3, 3);
			this.prefer_Company1.Name = "prefer_Company1";
			this.prefer_Company1.Size = new System.Drawing.Size(674, 359);
			this.prefer_Company1.TabIndex = 0;
			// 
			// Preferences
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tabPrefers);
			this.Name = "Preferences";
			this.Size = new System.Drawing.Size(1188, 710);
			this.Load += new System.EventHandler(this.Preferences_Load);
			this.ultraTabPageControl16.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrefers)).EndInit();
			this.tabPrefers.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
