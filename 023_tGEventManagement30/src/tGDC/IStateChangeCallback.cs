/*
 * Declares the callback that IMonitoringDC.registerStateChangeCallback takes, with one operation
 * carrying a narrow-string uuid and a new state.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/IStateChangeCallback:1.0")]
    public interface IStateChangeCallback : Ch.Elca.Iiop.Idl.IIdlEntity {
        
        /// <summary>
        /// Returns void, unlike the task callbacks, so no status goes back to the caller.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onStateChange")]
        void onStateChange([Ch.Elca.Iiop.Idl.StringValue()] [Ch.Elca.Iiop.Idl.WideChar(false)] string strDynUUID, short sNewState);
    }
}
