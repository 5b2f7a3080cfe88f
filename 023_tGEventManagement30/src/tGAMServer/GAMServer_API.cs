/*
 * Declares three IDL enums for IIOP.NET: event source kinds, monitoring commands and node remove
 * options. IDL enums travel as their zero-based ordinal, so the declaration order must match the
 * server's IDL.
 */
namespace tGAMServer {
  using Ch.Elca.Iiop.Idl;
  
  
  // IDL
  [System.Serializable]
  [RepositoryIDAttribute("IDL:tGAMServer/eEvtSrc:1.0")]
  [IdlEnumAttribute()]
  public enum eEvtSrc {
    
    /// <summary>
    /// Being first, this has ordinal 0, which is also default(eEvtSrc) in C#.
    /// </summary>
    AM_EVT_SRC_UNKNOWN,
    
    AM_EVT_SRC_SRV_EM,
    
    AM_EVT_SRC_SRV_NM,
    
    AM_EVT_SRC_SRV_SM,
    
    AM_EVT_SRC_SRV_RM,
    
    AM_EVT_SRC_AGENT,
    
    AM_EVT_SRC_DC,
    
    AM_EVT_SRC_PROXY,
    
    AM_EVT_SRC_VDC,
    
    AM_EVT_SRC_DB,
    
    AM_EVT_SRC_MISC_1,
    
    AM_EVT_SRC_MISC_2,
    
    AM_EVT_SRC_MISC_3,
  }
  
  // IDL
  [System.Serializable]
  [RepositoryIDAttribute("IDL:tGAMServer/MonitoringCommand:1.0")]
  [IdlEnumAttribute()]
  public enum MonitoringCommand {
    
    /// <summary>
    /// START is 0, START_WC 1, STOP 2 and DEACTIVATE 3 on the wire.
    /// </summary>
    START,
    
    START_WC,
    
    STOP,
    
    DEACTIVATE,
  }
  
  // IDL
  [System.Serializable]
  [RepositoryIDAttribute("IDL:tGAMServer/eMoRemoveOption:1.0")]
  [IdlEnumAttribute()]
  public enum eMoRemoveOption {
    
    /// <summary>
    /// REMOVE_ONLY is 0, REMOVE_AND_DESTROY 1 and REMOVE_AND_BLACKLIST 2.
    /// </summary>
    eMORO_REMOVE_ONLY,
    
    eMORO_REMOVE_AND_DESTROY,
    
    eMORO_REMOVE_AND_BLACKLIST,
  }
}
