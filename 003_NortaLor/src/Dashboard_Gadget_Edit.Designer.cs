using FocusFAPInterfaces;
using System;
using Library;
using Utilities;
using System.Data;
using InputPrompt;
using EventClasses;
using Commons;
using static Utilities.SharedRoutines;
using static Utilities.ErrorLogger;
using System.Windows.Forms;
using NortaLor.Properties;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public partial class Dashboard_Gadget_Edit : UserControl
	{
		#region Properties
        IDashboard_Handler _controller;
        public IDashboard_Handler DataController
		{
			get { return _controller; }
			set { _controller = value; }
		}
		#endregion
		#region Constructor/s
		public Dashboard_Gadget_Edit()
		{
			InitializeComponent();

            _controller = new CRM_Handler();

            tvGadget.EnableNodeByKey("KIND", false);

            cboNames.SelectedIndexChanged += new EventHandler(this.cboNames_SelectedIndexChanged);
            
            tvGadget.QueryDatabase += new EventHandler<Finder_Event>(tvGadget_QueryDatabase);
		}
        #endregion
        #region Event Handlers

        void tvGadget_QueryDatabase(object sender, Finder_Event e)
        { e.Records = _controller.GetRecordset(e.QueryString); }

        private void cboNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                EnableControls = (cboNames.SelectedIndex >= 0);
                if (EnableControls)
                {
                    string sID = ((Tupple)cboNames.SelectedItem).Key;
                    DataRow dr = _controller.getUserGadgetRecord(sID);
                    Gadget_Caption= dr["GadgetCaption"].ToString();
                    Gadget_Kind= dr["GadgetType"].ToString();
                    Gadget_Table= dr["TableName"].ToString();
                    Gadget_IdField= dr["Field_ID"].ToString();
                    Gadget_TitleField= dr["Field_Title"].ToString();
                    Gadget_OtherField = dr["Field_Others"].ToString();
                    Gadget_Filter= dr["RecordFilter"].ToString();
                }
            }
            catch (Exception ex)
            {
                ex.HandleError(false);
                EnableControls = false;
            }

        }

        private void CRM_Gadget_Edit_Load(object sender, EventArgs e)
        {
            SharedRoutines.PopulateCombo(_controller.getUserGadgetNames(), cboNames, false, false, true);
        }
        #endregion
        #region Methods/Operations

        #region Properties

        public bool EnableControls
        { get { return tvGadget.Enabled; } set { tvGadget.Enabled = btnDelete.Enabled = btnSave.Enabled = value; } }

        private string Gadget_ID
        {
            get
            {
                if (cboNames.SelectedItem != null)
                    return ((Tupple)cboNames.SelectedItem).Key;

                return "";
            }
        }
        private string Gadget_Caption
        {
            get { return tvGadget.getNodeText("CAPTION"); }
            set { tvGadget.setNodeText("CAPTION", value); }
        }
        private string Gadget_Kind
        {
            get { return tvGadget.getNodeText("KIND"); }
            set { tvGadget.setNodeText("KIND", value); }
        }
        private string Gadget_Table
        {
            get { return tvGadget.getNodeText("TABLE"); }
            set
            {
                tvGadget.setNodeText("TABLE", value);
                tvGadget.setDropdownValues("FIELD_TITLE", _controller.getFieldNamesOnly(value));
                tvGadget.setLookupValues("FILTER", FinderPadType.QueryBuilder, value, null, "");
            }
        }
        private string Gadget_IdField
        {
            get { return tvGadget.getNodeText("FIELD_ID"); }
            set { tvGadget.setNodeText("FIELD_ID", value); }
        }
        private string Gadget_TitleField
        {
            get { return tvGadget.getNodeText("FIELD_TITLE"); }
            set { tvGadget.setNodeText("FIELD_TITLE", value); }
        }
        private string Gadget_OtherField
        {
            get { return tvGadget.getNodeText("FIELD_OTHER"); }
            set { tvGadget.setNodeText("FIELD_OTHER", value); }
        }
        private string Gadget_Filter
        {
            get { return tvGadget.getNodeText("FILTER"); }
            set { tvGadget.setNodeText("FILTER", value); }
        }
        #endregion
        #region ButtonClicks

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to save the template. Proceed?"))
            {
                if (IsOkToSave())
                {
                    if (_controller.UpdateUserGadget(Gadget_ID, Gadget_Kind.ToInteger(),
                        Gadget_Caption, Gadget_Table, Gadget_IdField,
                        Gadget_TitleField, Gadget_OtherField, Gadget_Filter))
                    { ErrorLogger.ShowTip("Successfully saved.", bar1); }
                }
            }
        }

        private bool IsOkToSave()
        {
            if (Gadget_Caption.Trim() == "") { ErrorLogger.Prompt("Please enter the gadget caption."); return false; }
            if (!SuccessfulTest()) { return false; }

            return true;
        }

        private bool SuccessfulTest()
        { return _controller.IsGadgetTestSuccess(Gadget_Table, Gadget_IdField, Gadget_TitleField, Gadget_OtherField, Gadget_Filter); }
        
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Gadget_ID.Trim() != "")
            {
                if (ErrorLogger.ConfirmTrue("About to delete selected template. Proceed?"))
                {
                    if (_controller.DeleteUserGadget(Gadget_ID))
                    {
                        ErrorLogger.ShowTip("Successfully deleted.", bar1);
                        cboNames.SelectedIndex = -1;
                        SharedRoutines.PopulateCombo(_controller.getUserGadgetNames(), cboNames, false, false, true);
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
