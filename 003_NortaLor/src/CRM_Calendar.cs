/*
 * Hosts a ScheduledTasks calendar component, fills it with CRM data from CRM_Handler and writes
 * the component's changes back through that handler. Calendar events (edit, removal, recurrence
 * save) map the owner key to a calendar type ("Campaigns" to Campaign, "Events" to Event, anything
 * else to Task) and persist through _crm. Opening an appointment shows a CRM_Object editor in a
 * modal popup, and that editor's add, save, delete, copy and recurrence events come back to the
 * pa_ handlers. After a change, those handlers refresh the list through RefreshListAction.
 * LoadAppointments or LoadActiveProjects must run first, since each stores itself as that refresh
 * action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Commons;
using Utilities;
using WrapperLibrary2008;
using EventClasses;

namespace NortaLor
{
	public partial class CRM_Calendar : UserControl
	{
		/// <summary>
		/// Data access for every handler below; created in the constructor before any calendar
		/// event is wired up.
		/// </summary>
		private CRM_Handler _crm;
		/// <summary>
		/// Shared ID given to every generated birthday and anniversary entry; the open and edit
		/// handlers compare against it and leave such entries alone.
		/// </summary>
		private const string _YEARLY_ID = "Yearly";

		private ProductionReminder prodRemind = null;
		/// <summary>
		/// Collects the event args of each reminder dialog opening.
		/// </summary>
		private List<AppointmentEvent> _reminders = new List<AppointmentEvent>();

		/// <summary>
		/// Company filter passed to the appointment, birthday and anniversary queries in
		/// LoadAppointments; empty by default.
		/// </summary>
		private string _crmCompanyCode = "";

		/// <summary>
		/// The loader that ran last; null until LoadAppointments or LoadActiveProjects runs, so a
		/// refresh request before then does nothing.
		/// </summary>
		private Action RefreshListAction = null;

		private System.ComponentModel.IContainer components = null;
		private WrapperLibrary2008.ScheduledTasks scheduledTasks1;

		public CRM_Calendar()
		{
			InitializeComponent();

			_crm = new CRM_Handler();
			scheduledTasks1.UserTaskRequested += new EventHandler(scheduledTasks1_UserTaskRequested);
			scheduledTasks1.AppointmentDialogOpened += new EventHandler<AppointmentEvent>(scheduledTasks1_AppointmentDialogOpened);
			scheduledTasks1.ReminderDialogOpened += new EventHandler<AppointmentEvent>(scheduledTasks1_ReminderDialogOpened);
			scheduledTasks1.RecurrenceSaved += new EventHandler<RecurrenceEvent>(scheduledTasks1_RecurrenceSaved);
			scheduledTasks1.AppointmentEdited += new EventHandler<AppointmentEvent>(scheduledTasks1_AppointmentEdited);
			scheduledTasks1.AppointmentRemoving += new EventHandler<AppointmentCancelEvent>(scheduledTasks1_AppointmentRemoving);
			// ScheduleTypes is assigned even when the result is null; only when a first table
			// exists is each row's first column used as a calendar key to unlock.
			DataSet ds = _crm.getCalendarTypes();
			scheduledTasks1.ScheduleTypes = ds;
			if (ds != null)
			{
				if (ds.Tables.Count > 0)
				{
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						scheduledTasks1.LockCalendar(dr[0].ToString(), false);
					}
				}
			}

			// Prefixes the designer title, e.g. product "App" gives "App - CRM Calendar".
			scheduledTasks1.CalendarTitle = string.Concat(Application.ProductName, " - ", scheduledTasks1.CalendarTitle);
		}

		/// <summary>
		/// Only Event owner keys reach the store; passing null as the recurrence clears it.
		/// </summary>
		private void scheduledTasks1_RecurrenceRemoved(object sender, RecurrenceEvent e)
		{
			CRM_CalendarTypes type = (e.OwnerKey == "Campaigns") ? CRM_CalendarTypes.Campaign : (e.OwnerKey == "Events") ? CRM_CalendarTypes.Event : CRM_CalendarTypes.Task;
			if (type == CRM_CalendarTypes.Event)
			{
				_crm.UpdateTaskRecurrence(e.AppointmentID, type, null);
			}
		}

		/// <summary>
		/// Same owner-key mapping as the removal handler; only events store the new recurrence, and
		/// other types change nothing here.
		/// </summary>
		void scheduledTasks1_RecurrenceSaved(object sender, RecurrenceEvent e)
		{
			CRM_CalendarTypes type = (e.OwnerKey == "Campaigns") ? CRM_CalendarTypes.Campaign : (e.OwnerKey == "Events") ? CRM_CalendarTypes.Event : CRM_CalendarTypes.Task;
			if (type == CRM_CalendarTypes.Event)
			{
				_crm.UpdateTaskRecurrence(e.AppointmentID, type, e.Recurrence);
			}
		}

		private void scheduledTasks1_ReminderDialogOpened(object sender, AppointmentEvent e)
		{
			try
			{
				this._reminders.Add(e);
			}
			catch { }
		}

		/// <summary>
		/// pa_RecurrenceClicked treats a null result as no change and an empty one as no
		/// recurrence.
		/// </summary>
		internal string EditRecurrence(string apptID)
		{
			return scheduledTasks1.EditRecurrence(apptID);
		}

		private void scheduledTasks1_AppointmentDialogOpened(object sender, AppointmentEvent e)
		{
			try
			{

				// ActiveProjects entries open a report filtered on the stock code held in
				// AppointmentID; every other owner key opens the CRM editor.
				switch (e.OwnerKey)
				{
					case "ActiveProjects":
						Utilities.DocumentViewer viewer = new Utilities.DocumentViewer();
						viewer.ReportSource = Utilities.SharedRoutines.SalesDocumentRoot + this._crm.ActiveProjectsReport;
						viewer.DocumentNumbers = new string[] { e.AppointmentID };
						// Doubled braces escape String.Format, so ID "A1" yields {Stock_Rec.Code}
						// = 'A1' followed by the join conditions.
						viewer.ShowReport(String.Format("{{Stock_Rec.Code}} = '{0}' and {{CRM_Opportunity.StockCode}}={{Stock_Rec.Code}} and {{CRM_Contacts.AccountCode}}={{Dealers.Code}}", e.AppointmentID), FindForm());
						break;
					default:
							if (e != null)
							{
								if (!string.IsNullOrEmpty(e.OwnerKey))
								{
										// Generated yearly entries have no CRM record, so they are
										// not opened.
										if (e.AppointmentID != _YEARLY_ID)
										{
											// Reset after the modal popup closes or after an error
											// is handled.
											Cursor = Cursors.WaitCursor;
											try
											{

												System.Drawing.Size compSize = new System.Drawing.Size(870, 525);
                                                CRM_Object apt = new CRM_Object();
												apt.SnoozeReminder += new EventHandler(pa_SnoozeReminder);
												apt.AppointmentUpdated += new EventHandler(pa_AppointmentSaved);
												apt.AppointmentDeleted += new System.ComponentModel.CancelEventHandler(pa_AppointmentDeleted);
												apt.AppointmentAdded += new EventHandler(pa_AppointmentAdded);
												apt.RecurrenceClicked += new EventHandler<Tupple>(pa_RecurrenceClicked);
												apt.AppointmentCopied += new EventHandler<AppointmentCopyEvent>(pa_AppointmentCopied);
												apt.RequestingiCalendarRecurrence += new EventHandler<Tupple>(pa_RequestingiCalendarRecurrence);

                                                // Compared case-insensitively: "events" gives Event,
                                                // "tasks" gives Task, any other key gives Campaign.
                                                apt.CRMObjectType = e.OwnerKey.ToLowerInvariant() == "events" ? CRM_ObjectTypes.Event : e.OwnerKey.ToLowerInvariant() == "tasks" ? CRM_ObjectTypes.Task : CRM_ObjectTypes.Campaign;
                                                apt.Record_ID = e.AppointmentID;
												apt.ApptDescription = e.Description;
												apt.ApptEnd = e.EndDateTime;
												apt.ApptStart = e.StartDateTime;
												apt.ApptLocation = e.Location;
												// A new record has an empty ID, so its subject is
												// "New " plus the owner key cut by Mid to its length
												// minus one.
												apt.ApptSubject = String.IsNullOrEmpty(e.AppointmentID) ? string.Concat("New ", e.OwnerKey.Mid(0, e.OwnerKey.Length - 1)) : e.Subject;
												apt.RecurrenceExists = e.RecurrenceExists;
												apt.RecurrenceDescription = e.RecurrenceDescription;
                                                // Title is the object type name passed through
                                                // ToSentenceCase and cut by Left to its length minus
                                                // one, then the subject; the editor's events fire
                                                // while this modal is open.
                                                SharedDialogs.displayPopupModal(string.Format("{0} record - {1}", apt.CRMObjectType.ToString().ToSentenceCase().Left(apt.CRMObjectType.ToString().Length - 1), apt.ApptSubject), apt, null, compSize, false, true, false, false, false, false);

											}
											catch (Exception bbb)
											{
												bbb.HandleError();
											}
											Cursor = Cursors.Default;
										}
								}
							}
						break;
				}

			}
			catch (Exception e1)
			{
				e1.HandleError();
			}
		}

		/// <summary>
		/// Text receives the calendar's iCal recurrence string for Key, and Tag receives the start
		/// date returned through the ref argument.
		/// </summary>
		private void pa_RequestingiCalendarRecurrence(object sender, Tupple e)
		{
			string startDate = "";
			e.Text = scheduledTasks1.get_iCalRecurrenceString(e.Key, ref startDate);
			e.Tag = startDate;
		}

		/// <summary>
		/// Stores a copy under a fresh GUID with the target calendar type from CopyTo while keeping
		/// the source's object type; campaign waves go to the new ID too, then the list reloads;
		/// any exception is swallowed.
		/// </summary>
		private void pa_AppointmentCopied(object sender, AppointmentCopyEvent e)
		{
			try
			{
				CRM_Object prodApt = (CRM_Object)sender;
				CRM_CalendarTypes calType = e.CopyTo;
				string guid = Guid.NewGuid().ToString();
				if (_crm.UpdateAppointment(guid, prodApt.ApptStart, prodApt.ApptEnd, prodApt.ApptSubject, prodApt.ApptDescription, prodApt.ApptLocation, prodApt.AllDayEvent,calType,prodApt.CRM_Status,prodApt.CRM_Type,prodApt.CRM_Priority,prodApt.CRM_Purpose,prodApt.CRM_Company,prodApt.CRM_Tags,prodApt.CRM_AssignedEmployee,prodApt.CRM_RelatedContact,"", prodApt.CRMObjectType, prodApt.CRM_Distributions, prodApt.CRM_Response_Budget, prodApt.CRM_Response_Actual, prodApt.CRM_Cost_Budget, prodApt.CRM_Cost_Actual, prodApt.CRM_Revenue_Budget, prodApt.CRM_Revenue_Actual, prodApt.CRM_Attendees, prodApt.CRM_SharedUsers))
				{
					if (prodApt.CRMObjectType == CRM_ObjectTypes.Campaign)
					{
						_crm.SaveCampaignWaves(guid, prodApt.CRM_Waves);
					}
					this.scheduledTasks1_UserTaskRequested(scheduledTasks1, EventArgs.Empty);
				}

			}
			catch { }
		}

		/// <summary>
		/// e.Text carries the appointment ID; after editing, the start date is re-read from the
		/// calendar's iCal data and applied only when one comes back.
		/// </summary>
		private void pa_RecurrenceClicked(object sender, Tupple e)
		{
			try
			{
				CRM_Object prodApt = (CRM_Object)sender;
				string returnRecurrence = EditRecurrence(e.Text);
				if (returnRecurrence != null)
				{
					prodApt.RecurrenceExists = !string.IsNullOrEmpty(returnRecurrence);
					prodApt.RecurrenceDescription = returnRecurrence;
					string startDate = "";
					string returnRecurrence2 = scheduledTasks1.get_iCalRecurrenceString(e.Text, ref startDate);
					if (startDate != "")
					{
						prodApt.ApptStart = startDate.ToDateTime();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Inserts under a fresh GUID, mapping the object type to the matching calendar type.
		/// </summary>
		private void pa_AppointmentAdded(object sender, EventArgs e)
		{
			try
			{
				CRM_Object prodApt = (CRM_Object)sender;
				CRM_CalendarTypes calType = (prodApt.CRMObjectType == CRM_ObjectTypes.Event) ? CRM_CalendarTypes.Event : (prodApt.CRMObjectType == CRM_ObjectTypes.Task) ? CRM_CalendarTypes.Task : CRM_CalendarTypes.Campaign;
				string guid = Guid.NewGuid().ToString();
				if (_crm.UpdateAppointment(guid, prodApt.ApptStart, prodApt.ApptEnd, prodApt.ApptSubject, prodApt.ApptDescription, prodApt.ApptLocation, prodApt.AllDayEvent, calType, prodApt.CRM_Status, prodApt.CRM_Type, prodApt.CRM_Priority, prodApt.CRM_Purpose, prodApt.CRM_Company, prodApt.CRM_Tags, prodApt.CRM_AssignedEmployee, prodApt.CRM_RelatedContact, "", prodApt.CRMObjectType, prodApt.CRM_Distributions, prodApt.CRM_Response_Budget, prodApt.CRM_Response_Actual, prodApt.CRM_Cost_Budget, prodApt.CRM_Cost_Actual, prodApt.CRM_Revenue_Budget, prodApt.CRM_Revenue_Actual, prodApt.CRM_Attendees, prodApt.CRM_SharedUsers))
				{
					if (prodApt.CRMObjectType == CRM_ObjectTypes.Campaign)
					{
						_crm.SaveCampaignWaves(guid, prodApt.CRM_Waves);
					}
					// Gives the editor its new key, so pa_AppointmentSaved, which uses Record_ID
					// as the key, targets this record.
					prodApt.Record_ID = guid;
					this.scheduledTasks1_UserTaskRequested(this.scheduledTasks1, EventArgs.Empty);
				}
			}
			catch (Exception ex)
			{
				ex.HandleError();
			}
		}

		/// <summary>
		/// Only a saved record (non-blank ID) asks for confirmation, and declining sets Cancel; a
		/// null ID throws in Trim and the empty catch ends the handler without deleting.
		/// </summary>
		private void pa_AppointmentDeleted(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				CRM_Object prodApt = (CRM_Object)sender;
				if (prodApt.Record_ID.Trim() != "")
				{
					if (!ErrorLogger.ConfirmTrue("You are about to delete this appointment. Are you sure?"))
					{
						e.Cancel = true;
						return;
					}
				}
				scheduledTasks1.DeleteAppointment(prodApt.Record_ID);

			}
			catch { }
		}

		/// <summary>
		/// Updates under the existing ID, then pushes the new values and recurrence into the
		/// calendar directly instead of reloading the list.
		/// </summary>
		private void pa_AppointmentSaved(object sender, EventArgs e)
		{
			try
			{
				CRM_Object prodApt = (CRM_Object)sender;
				CRM_CalendarTypes calType = (prodApt.CRMObjectType == CRM_ObjectTypes.Event) ? CRM_CalendarTypes.Event : (prodApt.CRMObjectType == CRM_ObjectTypes.Task) ? CRM_CalendarTypes.Task : CRM_CalendarTypes.Campaign;
				string guid = prodApt.Record_ID;
				if (_crm.UpdateAppointment(guid, prodApt.ApptStart, prodApt.ApptEnd, prodApt.ApptSubject, prodApt.ApptDescription, prodApt.ApptLocation, prodApt.AllDayEvent, calType, prodApt.CRM_Status, prodApt.CRM_Type, prodApt.CRM_Priority, prodApt.CRM_Purpose, prodApt.CRM_Company, prodApt.CRM_Tags, prodApt.CRM_AssignedEmployee, prodApt.CRM_RelatedContact, "", prodApt.CRMObjectType, prodApt.CRM_Distributions, prodApt.CRM_Response_Budget, prodApt.CRM_Response_Actual, prodApt.CRM_Cost_Budget, prodApt.CRM_Cost_Actual, prodApt.CRM_Revenue_Budget, prodApt.CRM_Revenue_Actual, prodApt.CRM_Attendees, prodApt.CRM_SharedUsers))
				{
					if (prodApt.CRMObjectType == CRM_ObjectTypes.Campaign)
					{
						_crm.SaveCampaignWaves(guid, prodApt.CRM_Waves);
					}
					scheduledTasks1.SetAppointment(prodApt.Record_ID, prodApt.ApptSubject, prodApt.ApptDescription, prodApt.ApptLocation, prodApt.ApptStart, prodApt.ApptEnd);
					scheduledTasks1.SaveRecurrence(prodApt.Record_ID);

				}

			}
			catch (Exception ex)
			{
				ex.HandleError();
			}
		}

		private void pa_SnoozeReminder(object sender, EventArgs e)
		{
		}

		internal string CRM_CompanyCode
		{
			get { return _crmCompanyCode; }
			set { _crmCompanyCode = value; }
		}

		/// <summary>
		/// Reloads whichever view the last loader showed.
		/// </summary>
		void scheduledTasks1_UserTaskRequested(object sender, EventArgs e)
		{
			if (RefreshListAction != null) RefreshListAction();
		}

		/// <summary>
		/// Setting Cancel when the store delete fails keeps the entry on the calendar.
		/// </summary>
		void scheduledTasks1_AppointmentRemoving(object sender, AppointmentCancelEvent e)
		{
			CRM_CalendarTypes calType = (e.OwnerKey == "Campaigns") ? CRM_CalendarTypes.Campaign : (e.OwnerKey == "Events") ? CRM_CalendarTypes.Event : CRM_CalendarTypes.Task;
			e.Cancel = !_crm.DeleteAppointment(e.AppointmentID, calType);
		}

		/// <summary>
		/// Uses the shorter UpdateAppointment overload that carries only times, text, location and
		/// the all-day flag.
		/// </summary>
		void scheduledTasks1_AppointmentEdited(object sender, AppointmentEvent e)
		{
			if (e.AppointmentID != _YEARLY_ID)
			{
				CRM_CalendarTypes calType = (e.OwnerKey == "Campaigns") ? CRM_CalendarTypes.Campaign : (e.OwnerKey == "Events") ? CRM_CalendarTypes.Event : CRM_CalendarTypes.Task;
				bool x = _crm.UpdateAppointment(e.AppointmentID, e.StartDateTime, e.EndDateTime, e.Subject, e.Description, e.Location, e.AllDayEvent, calType);
			}
		}

		private void CRM_Calendar_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Registers itself before loading, so later refreshes repeat this view even if the load
		/// throws.
		/// </summary>
		internal void LoadAppointments()
		{
			try
			{
				RefreshListAction = LoadAppointments;
				// Replaces the calendar's tasks, then appends one yearly entry per birthday row
				// and per anniversary row.
				scheduledTasks1.UserTasks = _crm.getAllAppointments(_crmCompanyCode);
				DataSet ds = _crm.getCalendarBirthDays(_crmCompanyCode);
				if (ds != null)
				{
					if (ds.Tables.Count > 0)
					{
						foreach (DataRow dr in ds.Tables[0].Rows)
						{
							// FullName "Ann" gives "Ann's Birthday", filed under Events with the
							// company name as the last argument.
							scheduledTasks1.AddAppointmentYearlyRecurrence(_YEARLY_ID, dr["Birthday"].ToString().ToDateTime(), String.Format("{0}'s Birthday", dr["FullName"].ToString()), "Events", "", dr["CompanyName"].ToString());
						}
					}
				}
				ds = _crm.getCalendarAnniversaries(_crmCompanyCode);
				if (ds != null)
				{
					if (ds.Tables.Count > 0)
					{
						foreach (DataRow dr in ds.Tables[0].Rows)
						{
							scheduledTasks1.AddAppointmentYearlyRecurrence(_YEARLY_ID, dr["Anniversary"].ToString().ToDateTime(), String.Format("{0}'s Anniversary", dr["FullName"].ToString()), "Events", "", dr["CompanyName"].ToString());
						}
					}
				}
			}
			catch (Exception c)
			{
				c.HandleError();
			}
		}

		/// <summary>
		/// Switches refreshes to the project list, which the open handler shows as reports.
		/// </summary>
		internal void LoadActiveProjects()
		{
			try
			{
				RefreshListAction = LoadActiveProjects;
				scheduledTasks1.UserTasks = _crm.getActiveProjects();
			}
			catch (Exception a)
			{
				a.HandleError();
			}
		}

		internal void Print()
		{
			scheduledTasks1.Print();
		}

		internal void Preview()
		{
			scheduledTasks1.Preview();
		}

		/// <summary>
		/// Disposes designer components when called from Dispose, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: month view, moving appointments disabled, calendar docked to fill the
		/// control.
		/// </summary>
		private void InitializeComponent()
		{
			this.scheduledTasks1 = new WrapperLibrary2008.ScheduledTasks();
			this.SuspendLayout();
			// 
			// scheduledTasks1
			// 
			this.scheduledTasks1.AppointmentsCanBeMoved = false;
			this.scheduledTasks1.BackColor = System.Drawing.Color.Transparent;
			this.scheduledTasks1.CalendarTitle = "CRM Calendar";
			this.scheduledTasks1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scheduledTasks1.IncludeHeaderFooter = true;
			this.scheduledTasks1.IncludeTitlePage = false;
			this.scheduledTasks1.Location = new System.Drawing.Point(0, 0);
			this.scheduledTasks1.Name = "scheduledTasks1";
			this.scheduledTasks1.PrintColorStyle = WrapperLibrary2008.ColorRenderSyle.FullColor;
			this.scheduledTasks1.ScheduleTypes = null;
			this.scheduledTasks1.SelectedView = WrapperLibrary2008.ScheduledTasks.ScheduleViews.Month;
			this.scheduledTasks1.Size = new System.Drawing.Size(858, 579);
			this.scheduledTasks1.TabIndex = 1;
			this.scheduledTasks1.UserTasks = null;
			// 
			// CRM_Calendar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.scheduledTasks1);
			this.Name = "CRM_Calendar";
			this.Size = new System.Drawing.Size(858, 579);
			this.Load += new System.EventHandler(this.CRM_Calendar_Load);
			this.ResumeLayout(false);
		}
	}
}
