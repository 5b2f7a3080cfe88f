using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGDC {
    /// <summary>IDL:tGDC/IEventCollectTaskCallback:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGDC/IEventCollectTaskCallback:1.0")]
    public interface IEventCollectTaskCallback : Ch.Elca.Iiop.Idl.IIdlEntity  {

        /// <summary>Idl operation: int onStart(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);</summary>
        [FromIdlName("onStart")]        int onStart(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);

        /// <summary>Idl operation: int onStop(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);</summary>
        [FromIdlName("onStop")]        int onStop(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);

        /// <summary>Idl operation: int onStartCollect(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);</summary>
        [FromIdlName("onStartCollect")]        int onStartCollect(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);

        /// <summary>Idl operation: int onStopCollect(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);</summary>
        [FromIdlName("onStopCollect")]        int onStopCollect(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);

        /// <summary>Idl operation: int onChange(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);</summary>
        [FromIdlName("onChange")]        int onChange(tGDC.SEventCollectTaskInfo EventCollectTaskInfo);
    }
}
