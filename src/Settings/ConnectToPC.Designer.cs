namespace DeraggerSoftware.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class ConnectToPC : global::System.Configuration.ApplicationSettingsBase {
        
        private static ConnectToPC defaultInstance = ((ConnectToPC)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ConnectToPC())));
        
        public static ConnectToPC Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string Port {
            get {
                return ((string)(this["Port"]));
            }
            set {
                this["Port"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public global::System.UInt16 UserID {
            get {
                return ((global::System.UInt16)(this["UserID"]));
            }
            set {
                this["UserID"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public global::System.UInt16 Password {
            get {
                return ((global::System.UInt16)(this["Password"]));
            }
            set {
                this["Password"] = value;
            }
        }
    }
}
