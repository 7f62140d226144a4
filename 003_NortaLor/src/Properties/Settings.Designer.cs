namespace NortaLor.Properties {
    /// <summary>Strongly-typed settings class</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>Default constructor</summary>
        public Settings() {
        }
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>Default instance</summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ToDoExpand {
            get {
                return ((bool)(this["ToDoExpand"]));
            }
            set {
                this["ToDoExpand"] = value;
            }
        }

        /// <summary>SalesLogix Name mapping</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SLProfile_Fields {
            get {
                return ((string)(this["SLProfile_Fields"]));
            }
            set {
                this["SLProfile_Fields"] = value;
            }
        }

        /// <summary>Stores the system printer</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PrinterName {
            get {
                return ((string)(this["PrinterName"]));
            }
            set {
                this["PrinterName"] = value;
            }
        }

        /// <summary>DAM release files with Dues</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ReleaseWithDues {
            get {
                return ((bool)(this["ReleaseWithDues"]));
            }
            set {
                this["ReleaseWithDues"] = value;
            }
        }

        /// <summary>Activation File Folder</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FAP_ActivationFolder {
            get {
                return ((string)(this["FAP_ActivationFolder"]));
            }
            set {
                this["FAP_ActivationFolder"] = value;
            }
        }

        /// <summary>DAM_Settings</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DAM_Settings {
            get {
                return ((string)(this["DAM_Settings"]));
            }
            set {
                this["DAM_Settings"] = value;
            }
        }

        /// <summary>Saved geometry of dock panel with the chat info in it</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ChatGeometry {
            get {
                return ((string)(this["ChatGeometry"]));
            }
            set {
                this["ChatGeometry"] = value;
            }
        }

        /// <summary>Bank Reconciliation Entry</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BankReconciliation {
            get {
                return ((string)(this["BankReconciliation"]));
            }
            set {
                this["BankReconciliation"] = value;
            }
        }

        /// <summary>Update Indicator</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UpdateRequired {
            get {
                return ((bool)(this["UpdateRequired"]));
            }
            set {
                this["UpdateRequired"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ChequeAutoSend {
            get {
                return ((bool)(this["ChequeAutoSend"]));
            }
            set {
                this["ChequeAutoSend"] = value;
            }
        }

        /// <summary>Cheque output destination</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ChequeDestination {
            get {
                return ((int)(this["ChequeDestination"]));
            }
            set {
                this["ChequeDestination"] = value;
            }
        }

        /// <summary>Returns Auto send flag</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ReturnsAutoSend {
            get {
                return ((bool)(this["ReturnsAutoSend"]));
            }
            set {
                this["ReturnsAutoSend"] = value;
            }
        }

        /// <summary>Returns output destination</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReturnsDestination {
            get {
                return ((int)(this["ReturnsDestination"]));
            }
            set {
                this["ReturnsDestination"] = value;
            }
        }

        /// <summary>Purchase Order Auto send flag</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool POPordAutoSend {
            get {
                return ((bool)(this["POPordAutoSend"]));
            }
            set {
                this["POPordAutoSend"] = value;
            }
        }

        /// <summary>Purchase Order output destination</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int POPordDestination {
            get {
                return ((int)(this["POPordDestination"]));
            }
            set {
                this["POPordDestination"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DAM_AreaTab {
            get {
                return ((int)(this["DAM_AreaTab"]));
            }
            set {
                this["DAM_AreaTab"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.jalrirex.example/service1.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CyroNor_uk_co_jalrirex_www_Service1 {
            get {
                return ((string)(this["CyroNor_uk_co_jalrirex_www_Service1"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RSS_URL {
            get {
                return ((string)(this["RSS_URL"]));
            }
            set {
                this["RSS_URL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int RSS_LimitDays {
            get {
                return ((int)(this["RSS_LimitDays"]));
            }
            set {
                this["RSS_LimitDays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Event_Filter {
            get {
                return ((string)(this["CRM_Event_Filter"]));
            }
            set {
                this["CRM_Event_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Contact_Filter {
            get {
                return ((string)(this["CRM_Contact_Filter"]));
            }
            set {
                this["CRM_Contact_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Leads_Filter {
            get {
                return ((string)(this["CRM_Leads_Filter"]));
            }
            set {
                this["CRM_Leads_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Campaign_Filter {
            get {
                return ((string)(this["CRM_Campaign_Filter"]));
            }
            set {
                this["CRM_Campaign_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Task_Filter {
            get {
                return ((string)(this["CRM_Task_Filter"]));
            }
            set {
                this["CRM_Task_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_TX_Batch_Filter {
            get {
                return ((string)(this["CRM_TX_Batch_Filter"]));
            }
            set {
                this["CRM_TX_Batch_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_TX_Detail_Filter {
            get {
                return ((string)(this["CRM_TX_Detail_Filter"]));
            }
            set {
                this["CRM_TX_Detail_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Note_Filter {
            get {
                return ((string)(this["CRM_Note_Filter"]));
            }
            set {
                this["CRM_Note_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Opportunity_Filter {
            get {
                return ((string)(this["CRM_Opportunity_Filter"]));
            }
            set {
                this["CRM_Opportunity_Filter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CRM_Last_Dashboard {
            get {
                return ((string)(this["CRM_Last_Dashboard"]));
            }
            set {
                this["CRM_Last_Dashboard"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool CRM_ShowNewActions {
            get {
                return ((bool)(this["CRM_ShowNewActions"]));
            }
            set {
                this["CRM_ShowNewActions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool MessagePanelClosed {
            get {
                return ((bool)(this["MessagePanelClosed"]));
            }
            set {
                this["MessagePanelClosed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SUBS_Last_Dashboard {
            get {
                return ((string)(this["SUBS_Last_Dashboard"]));
            }
            set {
                this["SUBS_Last_Dashboard"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ApplicationStyle {
            get {
                return ((int)(this["ApplicationStyle"]));
            }
            set {
                this["ApplicationStyle"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PrintInstrDestination {
            get {
                return ((int)(this["PrintInstrDestination"]));
            }
            set {
                this["PrintInstrDestination"] = value;
            }
        }

        /// <summary>Turn on Reminders service</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool TurnOnReminder {
            get {
                return ((bool)(this["TurnOnReminder"]));
            }
            set {
                this["TurnOnReminder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROD_ShowNewActions {
            get {
                return ((bool)(this["PROD_ShowNewActions"]));
            }
            set {
                this["PROD_ShowNewActions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool CSV_ShowNewActions {
            get {
                return ((bool)(this["CSV_ShowNewActions"]));
            }
            set {
                this["CSV_ShowNewActions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string AgeAnalysisSetting {
            get {
                return ((string)(this["AgeAnalysisSetting"]));
            }
            set {
                this["AgeAnalysisSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PROD_ReportSetting {
            get {
                return ((string)(this["PROD_ReportSetting"]));
            }
            set {
                this["PROD_ReportSetting"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection MailFiles_Word {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["MailFiles_Word"]));
            }
            set {
                this["MailFiles_Word"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection MailFiles_Crystal {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["MailFiles_Crystal"]));
            }
            set {
                this["MailFiles_Crystal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ISBN;MainSubject;Author;Imprint")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string JobProfileFields {
            get {
                return ((string)(this["JobProfileFields"]));
            }
            set {
                this["JobProfileFields"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int StockPanel_Doc_Mode {
            get {
                return ((int)(this["StockPanel_Doc_Mode"]));
            }
            set {
                this["StockPanel_Doc_Mode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool StockPanel_Doc_Prompt {
            get {
                return ((bool)(this["StockPanel_Doc_Prompt"]));
            }
            set {
                this["StockPanel_Doc_Prompt"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ReceiptDestination {
            get {
                return ((int)(this["ReceiptDestination"]));
            }
            set {
                this["ReceiptDestination"] = value;
            }
        }

        /// <summary>Receipt Auto send flag</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ReceiptAutoSend {
            get {
                return ((bool)(this["ReceiptAutoSend"]));
            }
            set {
                this["ReceiptAutoSend"] = value;
            }
        }

        /// <summary>HMRC Payment Bank Code</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PaymentBankCode {
            get {
                return ((string)(this["PaymentBankCode"]));
            }
            set {
                this["PaymentBankCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Stock_Rec(Code)(True);Stock_More(Stock_Code)(True);Dealers(Code)(True);DealerAccts(Code" +
            ")(True);Sales_Ord_Head(Ord_Ref)(True);Sales_Ord_Detail(Ord_Ref)(False);Invoice_He" +
            "ad(DocType,Inv_No)(True);Invoice_Details(DocType,Inv_No)(False);Project_Rec(Code)" +
            "(True);")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FieldsToIndex {
            get {
                return ((string)(this["FieldsToIndex"]));
            }
            set {
                this["FieldsToIndex"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_HMRC_CLIENT_ID")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HmrcClientId {
            get {
                return ((string)(this["HmrcClientId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_HMRC_CLIENT_SECRET")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HmrcClientSecret {
            get {
                return ((string)(this["HmrcClientSecret"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500,300")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LookupSize {
            get {
                return ((string)(this["LookupSize"]));
            }
            set {
                this["LookupSize"] = value;
            }
        }

        /// <summary>Untethered HMRC instance GUID</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string HmrcDeviceId {
            get {
                return ((string)(this["HmrcDeviceId"]));
            }
            set {
                this["HmrcDeviceId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SchedJobColSize {
            get {
                return ((string)(this["SchedJobColSize"]));
            }
            set {
                this["SchedJobColSize"] = value;
            }
        }
    }
}
