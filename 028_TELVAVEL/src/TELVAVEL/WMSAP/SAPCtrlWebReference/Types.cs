namespace TELVAVEL.WMSAP.SAPCtrlWebReference {

    // Element types of the sapcontrol web reference whose generated part is missing; only their names are used.
    public enum STATECOLOR {
        SAPControlGRAY,
        SAPControlGREEN,
        SAPControlYELLOW,
        SAPControlRED,
    }

    public enum J2EEPSTATE {
        SAPControlJ2EEUNKNOWN,
    }

    public class J2EEEJBSession { }
    public class J2EERemoteObject { }
    public class J2EEClusterMsg { }
    public class J2EESharedTableInfo { }
    public class J2EEComponentInfo { }
    public class ICMThread { }
    public class ICMConnection { }
    public class ICMCacheEntry { }
    public class ICMProxyConnection { }
    public class WebDispServer { }
    public class EnqLock { }
}
