/*
 * Hosts a WPF layout designer inside a WinForms user control, beneath a toolbar with create and
 * edit buttons. It passes the designer's change notifications on as its own events, with this
 * control as sender. All data access goes through the controller set in DataController, and while
 * that is null, loading, creating, editing and saving do nothing. On Load the available fields are
 * read from the controller and added to the designer, then the current user's saved layout
 * settings are applied. Creating or editing a field opens a modal field editor whose events write
 * to the controller first and update the designer only when that write returns true. SaveUpdates
 * stores the settings for the current user and, on success, raises ChangesCleared and shows a tip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Commons;
using Database;
using Utilities;


namespace NortaLor
{
    public class FAP_LayoutDesigner : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private WrappedLibraryWPF.LayoutDesigner layoutDesigner1;
        private Panel panel1;
        private Panel panel2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
        private DevComponents.DotNetBar.ButtonItem btnEdit;

        public FAP_LayoutDesigner()
        {
            InitializeComponent();
            // Subscribing here, after InitializeComponent has created the hosted designer, routes
            // its change events to the relay handlers below for the control's whole lifetime.
            layoutDesigner1.ChangesCleared += new EventHandler(layoutDesigner1_ChangesCleared);
            layoutDesigner1.ChangesMade += new EventHandler(layoutDesigner1_ChangesMade);
        }

        EventHandler changesMade;
        public event EventHandler ChangesMade
        {
            // Adds without a lock: the handler is combined into a snapshot and published with
            // CompareExchange. If another thread replaced the field in the meantime, the returned
            // value differs from the snapshot and the loop retries against the newer list.
            add 
            {
                EventHandler handler = changesMade;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)System.Delegate.Combine(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref changesMade, newHandler, oldHandler);
                } while (handler != oldHandler);                
            }
            // Uses the same retry loop as add, but with Delegate.Remove, so removing a handler
            // that was never added leaves the list as it was.
            remove 
            {
                EventHandler handler = changesMade;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)System.Delegate.Remove(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref changesMade, newHandler, oldHandler);
                } while (handler != oldHandler);                
            }
        }

        /// <summary>
        /// ChangesCleared is raised in two cases: when the hosted designer reports that its changes
        /// are cleared, and after SaveUpdates stores the layout successfully.
        /// </summary>
        EventHandler changesCleared;
        public event EventHandler ChangesCleared
        {
            add 
            {
                EventHandler handler = changesCleared;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)System.Delegate.Combine(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref changesCleared, newHandler, oldHandler);
                } while (handler != oldHandler);
            }
            remove 
            {
                EventHandler handler = changesCleared;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)System.Delegate.Remove(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref changesCleared, newHandler, oldHandler);
                } while (handler != oldHandler);
            }
        }
        /// <summary>
        /// Raises the event again with this control as sender and empty arguments, so subscribers
        /// never receive the WPF designer or its event arguments.
        /// </summary>
        void layoutDesigner1_ChangesMade(object sender, EventArgs e)
        {
            if (changesMade != null)
                changesMade(this, EventArgs.Empty);
        }
        void layoutDesigner1_ChangesCleared(object sender, EventArgs e)
        {
            if (changesCleared != null)
                changesCleared(this, EventArgs.Empty);
        }

        IFAP_LayoutController _controller;
        internal IFAP_LayoutController DataController
        {
            get { return _controller; }
            set { _controller = value; }
        }

        /// <summary>
        /// Shows a blank field editor bound to the controller's table name and field-name prefix.
        /// The new field joins the designer's available list only if InsertLayouts_Field returns
        /// true, so a failed insert leaves the list unchanged.
        /// </summary>
        internal void CreateNew()
        {
            if (_controller != null)
            {
                FAP_Layout_Field f = new FAP_Layout_Field();
                f.DataTableName = _controller.LayoutTableName;
                f.DataFieldNamePrefix = _controller.LayoutFieldNamePrefix;

                f.FieldCreated += (s, ev) =>
                    {
                        if ( _controller.InsertLayouts_Field(ev.FieldName, ev.FieldLabel, ev.EntryType, ev.DropdownType, ev.WhoCanUpdateEntry))
                            layoutDesigner1.AddAvailableField(ev.FieldName, ev.FieldLabel);
                    };

                SharedDialogs.displayPopupModal("Creating a new field...", f, null, new System.Drawing.Size(408, 200));
            }
        }

        void EditExisting()
        {
            // Editing needs a field selected in the designer's available list; with no selection
            // the user is prompted and no editor opens.
            if (string.IsNullOrEmpty(layoutDesigner1.SelectedAvailableField))
            {
                ErrorLogger.Prompt("No selected 'available field'.");
                return;
            }

            if (_controller != null)
            {
                var field = layoutDesigner1.SelectedAvailableField;

                FAP_Layout_Field f = new FAP_Layout_Field();
                f.DataTableName = _controller.LayoutTableName;
                f.DataFieldNamePrefix = _controller.LayoutFieldNamePrefix;
                // Fills the editor from the controller's stored record for the selected field name
                // before the dialog is shown.
                f.setupExistingRecord( _controller.getLayouts_Field(field) );
                f.FieldEdited += (s, ev) =>
                    {
                        // Only the label is pushed back to the designer after a successful update;
                        // the field name identifies which entry to relabel.
                        if ( _controller.UpdateLayouts_Field(ev.FieldName, ev.FieldLabel, ev.EntryType, ev.DropdownType, ev.WhoCanUpdateEntry))
                            layoutDesigner1.SetFieldLabel(ev.FieldName, ev.FieldLabel);
                    };

                DialogResult res = SharedDialogs.displayPopupModal("Creating a new field...", f, null, new System.Drawing.Size(408, 200));
            }
        }

        /// <summary>
        /// Runs when the control first loads, so DataController must be assigned before then or
        /// neither fields nor layout are loaded.
        /// </summary>
        private void CRM_LayoutDesigner_Load(object sender, EventArgs e)
        {
            LoadAvailableFields();
            LoadLayout();
        }

        internal void LoadLayout()
        {
            if (_controller != null)
            {
                layoutDesigner1.LayoutSettings = _controller.getLayoutSettings(DatabaseHandlers.USERID);
            }
        }

        /// <summary>
        /// Adds one available field per row of the first table, using its FieldName and EntryLabel
        /// columns. A null dataset or one with no tables adds nothing. Any exception, such as a
        /// missing column, goes to CommonRoutines.HandleError instead of escaping the Load handler.
        /// </summary>
        void LoadAvailableFields()
        {
            try
            {
                if (_controller != null)
                {
                    DataSet ds = _controller.getLayouts_Fields();
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                layoutDesigner1.AddAvailableField(dr["FieldName"].ToString(), dr["EntryLabel"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }


        /// <summary>
        /// Settings are keyed by DatabaseHandlers.USERID. If setLayoutSettings returns false, no
        /// event is raised and no tip is shown, so subscribers still treat the changes as unsaved.
        /// </summary>
        internal void SaveUpdates()
        {
            if (_controller != null)
            {
                if (_controller.setLayoutSettings(DatabaseHandlers.USERID, layoutDesigner1.LayoutSettings))
                {
                    if (changesCleared != null)
                        changesCleared(this, EventArgs.Empty);

                    ErrorLogger.ShowTip("Layout saved successfully.", bar1);
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            CreateNew();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditExisting();
        }

        internal void Print()
        {
            layoutDesigner1.Print("Printing form layout...");
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose; child controls are
        /// released by the base class call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.layoutDesigner1 = new WrappedLibraryWPF.LayoutDesigner();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(674, 28);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.bar1);
            this.panel2.Location = new System.Drawing.Point(119, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(555, 28);
            this.panel2.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = DockStyle.Fill;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnEdit});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(555, 28);
            this.bar1.Stretch = true;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.bar1.ThemeAware = true;
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = NortaLor.Properties.Resources.data_add;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Create new...";
            this.btnNew.ThemeAware = true;
            this.btnNew.Tooltip = "Create new available field.";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit.Image = NortaLor.Properties.Resources.data_edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit existing...";
            this.btnEdit.ThemeAware = true;
            this.btnEdit.Tooltip = "Edit selected available field.";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.Transparent;
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 28);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(674, 468);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.layoutDesigner1;
            // 
            // FAP_LayoutDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.panel1);
            this.Name = "FAP_LayoutDesigner";
            this.Size = new System.Drawing.Size(674, 496);
            this.Load += new EventHandler(this.CRM_LayoutDesigner_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
