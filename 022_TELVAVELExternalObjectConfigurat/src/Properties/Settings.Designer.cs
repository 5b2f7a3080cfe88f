namespace TELVAVEL.ExternalObjectConfigurator.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {        
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://appserver.example:8080/axis2/services/JazzeyWS")]
        public string Jazzey2SMCenterConfig_WebReference_JazzeyWS {
            get {
                return ((string)(this["Jazzey2SMCenterConfig_WebReference_JazzeyWS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://appserver.example/NMWS/nmws.asmx")]
        public string Jazzey2SMCenterConfig_NMWebReference_NMWS {
            get {
                return ((string)(this["Jazzey2SMCenterConfig_NMWebReference_NMWS"]));
            }
        }
    }
}
