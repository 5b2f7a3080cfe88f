namespace Zalvarex.Am {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppConStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppConStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalvarex.Am.AppConStrings", typeof(AppConStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AppCon internal error.
        /// </summary>
        internal static string Err_AppConFatal {
            get {
                return ResourceManager.GetString("Err_AppConFatal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No error.
        /// </summary>
        internal static string ErrStr_AM_OK {
            get {
                return ResourceManager.GetString("ErrStr_AM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agent Manager internal error.
        /// </summary>
        internal static string ErrStr_AmSpecial {
            get {
                return ResourceManager.GetString("ErrStr_AmSpecial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error occured.
        /// </summary>
        internal static string ErrStr_DefaultText {
            get {
                return ResourceManager.GetString("ErrStr_DefaultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id is unknown to Agent Manager.
        /// </summary>
        internal static string ErrStr_IdIsUnknown {
            get {
                return ResourceManager.GetString("ErrStr_IdIsUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal error... Contact Zalvarex support. Support code 16.
        /// </summary>
        internal static string ErrStr_InternalError {
            get {
                return ResourceManager.GetString("ErrStr_InternalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid transaction state.
        /// </summary>
        internal static string ErrStr_InvalidTransactionState {
            get {
                return ResourceManager.GetString("ErrStr_InvalidTransactionState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NoRemoteInfo available.
        /// </summary>
        internal static string ErrStr_NoRemotInfoAvailable {
            get {
                return ResourceManager.GetString("ErrStr_NoRemotInfoAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assembly information is not valid.
        /// </summary>
        internal static string ErrStr_NoValidAssemblyInfo {
            get {
                return ResourceManager.GetString("ErrStr_NoValidAssemblyInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal error... Contact Zalvarex support. Support code 13.
        /// </summary>
        internal static string ErrStr_NoValidIdmSystemObject {
            get {
                return ResourceManager.GetString("ErrStr_NoValidIdmSystemObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid managed element found.
        /// </summary>
        internal static string ErrStr_NoValidMeFound {
            get {
                return ResourceManager.GetString("ErrStr_NoValidMeFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please reduce the count of UUIDs..
        /// </summary>
        internal static string ErrStr_PleaseReduceCountOfUUIDs {
            get {
                return ResourceManager.GetString("ErrStr_PleaseReduceCountOfUUIDs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal occured but details are unknown.
        /// </summary>
        internal static string ErrStr_UnknownErrorID {
            get {
                return ResourceManager.GetString("ErrStr_UnknownErrorID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Am server has wrong version.
        /// </summary>
        internal static string ErrStr_WrongAmServerVersion {
            get {
                return ResourceManager.GetString("ErrStr_WrongAmServerVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong reporttree structure.
        /// </summary>
        internal static string ErrStr_WrongRepTreeStructure {
            get {
                return ResourceManager.GetString("ErrStr_WrongRepTreeStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal xml error.
        /// </summary>
        internal static string ErrStr_XmlFormatError {
            get {
                return ResourceManager.GetString("ErrStr_XmlFormatError", resourceCulture);
            }
        }
    
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a message.
        /// </summary>
        internal static string Msg_EmptyMessage {
            get {
                return ResourceManager.GetString("Msg_EmptyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify a host.
        /// </summary>
        internal static string Msg_HostNotSpecified {
            get {
                return ResourceManager.GetString("Msg_HostNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select at least one object.
        /// </summary>
        internal static string Msg_SelectAnObject {
            get {
                return ResourceManager.GetString("Msg_SelectAnObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify a user name.
        /// </summary>
        internal static string Msg_UserNameNotSpecified {
            get {
                return ResourceManager.GetString("Msg_UserNameNotSpecified", resourceCulture);
            }
        }
    }
}
