/*
 * Declares the callback that IMonitoringDC.registerTraceCallback takes, carrying one trace message
 * per call.
 */
namespace tGDC {
    using Ch.Elca.Iiop.Idl;
    
    
    [Ch.Elca.Iiop.Idl.InterfaceType(Ch.Elca.Iiop.Idl.IdlTypeInterface.Standard)]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:tGDC/ITraceCallback:1.0")]
    public interface ITraceCallback : Ch.Elca.Iiop.Idl.IIdlEntity {

        /// <summary>
        /// Besides the uuid and the message text, each call carries type, option, group, level and
        /// line as ints, plus module and class name; all strings are narrow.
        /// </summary>
        [Ch.Elca.Iiop.Idl.FromIdlName("onTrace")]
        int onTrace([Ch.Elca.Iiop.Idl.StringValue()] [Ch.Elca.Iiop.Idl.WideChar(false)] string strDynUUID, int lType, int lOpt, int lGroup, int lLevel, [Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] string strTraceMsg, int lLine, [Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] string strModule, [Ch.Elca.Iiop.Idl.WideChar(false)] [Ch.Elca.Iiop.Idl.StringValue()] string strClassName);
    }
}
