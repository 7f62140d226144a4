/*
 * Declares the designer controls of CRM_Events that its InitializeComponent parts configure: tab
 * pages, panels, captioned entries, code combos, CRM_Object_Dropdown pickers and TreeRecorder
 * controls, including a group of case_ fields.
 */
namespace NortaLor
{
    /// <summary>
    /// The designer fields of CRM_Events, which the first commit's InitializeComponent parts use but no file declared.
    /// </summary>
    public partial class CRM_Events
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lblOnSupport;
        private System.Windows.Forms.Label label4;
        private Library.EntryPack txtTotalDelegates;
        private Library.TreeRecorder mrDelegates;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Library.TreeRecorder lstFiles;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private MiscCode_ComboBox cboRating;
        private MiscCode_ComboBox cboProbability;
        private Library.EntryPack cboWave;
        private Library.EntryPack txtRevenue;
        private Library.EntryPack txtAcctCode;
        private Library.EntryPack txtFactorsNegative;
        private Library.EntryPack cboCloseLate;
        private Library.EntryPack txtStockCode;
        private Library.EntryPack txtFactorsPositive;
        /// <summary>
        /// cboCloseEarly takes an integer in vertical orientation, up to 50 characters, at tab
        /// index 10.
        /// </summary>
        private Library.EntryPack cboCloseEarly;
        /// <summary>
        /// Top-docked and 193 pixels high; its six strips stack from pnlATT1 at the top down to
        /// pnlRecurr.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Starts hidden; holds the read-only txtRecurr to the right of the Recurrence caption.
        /// </summary>
        private System.Windows.Forms.Panel pnlRecurr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRecurr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pnlDuration;
        /// <summary>
        /// cboEndTime and cboStartTime are combo entries with their captions hidden, each placed
        /// just right of its date entry.
        /// </summary>
        private Library.EntryPack cboEndTime;
        /// <summary>
        /// A check-box entry captioned All day event, last in pnlDuration's tab order.
        /// </summary>
        private Library.EntryPack chkAllDay;
        private Library.EntryPack cboStartTime;
        private Library.EntryPack cboEndDate;
        private Library.EntryPack cboStartDate;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// txtLocation and cboSubject are both limited to 255 characters; only the subject's
        /// caption carries the asterisk.
        /// </summary>
        private Library.EntryPack txtLocation;
        private Library.EntryPack cboSubject;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// cboPurpose, cboStatus and cboPriority draw on the AppointmentPurpose, AppointmentStatus
        /// and TaskPriority code types.
        /// </summary>
        private MiscCode_ComboBox cboPurpose;
        private MiscCode_ComboBox cboStatus;
        private MiscCode_ComboBox cboPriority;
        private System.Windows.Forms.Panel pnlATT2;
        /// <summary>
        /// btnTO's clicks go to btnTO_Click; it sits left of txtTo on pnlATT2's second row.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnTO;
        /// <summary>
        /// txtTo shows no caption and accepts up to 8000 characters.
        /// </summary>
        private Library.EntryPack txtTo;
        private Library.EntryPack txtFrom;
        private System.Windows.Forms.Panel pnlATT1;
        /// <summary>
        /// Captioned Send Invitation; its clicks go to btnSend_Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnSend;
        /// <summary>
        /// Docked to the bottom and 107 pixels high; it holds the budget and actual figures,
        /// mrWaves and txtDistributions.
        /// </summary>
        private System.Windows.Forms.Panel pnlCampaign;
        /// <summary>
        /// An integer entry with a nine-placeholder numeric mask.
        /// </summary>
        private Library.EntryPack txtDistributions;
        /// <summary>
        /// lblActual and lblBudget are column captions at x 201 and x 78 along pnlCampaign's top
        /// edge.
        /// </summary>
        private System.Windows.Forms.Label lblActual;
        private System.Windows.Forms.Label lblBudget;
        /// <summary>
        /// Anchored to all four edges so it resizes with pnlCampaign.
        /// </summary>
        private Library.TreeRecorder mrWaves;
        private System.Windows.Forms.Label label2;
        private Library.EntryPack txtRevenue_A;
        private Library.EntryPack txtCost_A;
        private Library.EntryPack txtRevenue_B;
        private Library.EntryPack txtResponse_A;
        private Library.EntryPack txtCost_B;
        private Library.EntryPack txtResponse_B;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Panel pnlProposal;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Library.EntryPack txtCustRef;
        private Library.EntryPack txtRequirement;
        private Library.EntryPack cboWorkflow;
        private MiscCode_ComboBox cboTeam;
        private CRM_Object_Dropdown cboSalesRep;
        private CRM_Object_Dropdown cboAssignedContact;
        private System.Windows.Forms.Panel pnlTask;
        private DevComponents.DotNetBar.LabelX labelX1;
        private CRM_Object_Dropdown cboRelatedContact;
        private System.Windows.Forms.Panel pnlSupportCase;
        private DevComponents.DotNetBar.ButtonX btnCaseRef;
        private System.Windows.Forms.LinkLabel lnkCaseRef;
        private System.Windows.Forms.Label label3;
        private CRM_Object_Dropdown case_Contact;
        private MiscCode_ComboBox case_SLAseverity;
        private MiscCode_ComboBox case_Territory;
        private MiscCode_ComboBox case_FixedIn;
        private MiscCode_ComboBox case_SLAstatus;
        private MiscCode_ComboBox case_Source;
        private MiscCode_ComboBox case_Area;
        private MiscCode_ComboBox case_FoundIn;
        private Library.EntryPack case_CustRef;
        private Library.EntryPack case_Workflow;
        private MiscCode_ComboBox case_Product;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCaseRef;
    }
}
