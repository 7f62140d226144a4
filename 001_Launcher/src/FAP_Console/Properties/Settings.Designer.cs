namespace FAP_Console.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.7.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string StorageCell1 {
            get {
                return ((string)(this[Launcher.c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(675)]));
            }
            set {
                this[Launcher.c29c0e3cea148103c96ed5ba9d9589220.c84d7fafab18a3ce5ed99c873db05859d(675)] = value;
            }
        }
    }
}
