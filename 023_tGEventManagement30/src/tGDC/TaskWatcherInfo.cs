/*
 * Describes one watched task as an IDL struct holding its name, a TaskType value, a UUID string, a
 * delta and a last update time, marshalled in order 0 to 4.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/TaskWatcherInfo:1.0")]
[Serializable()]
public struct TaskWatcherInfo : IIdlEntity {
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(0)] public System.String strTaskName;
/// <summary>
/// This enum-typed field is marshalled through the TaskType mapping at position 1, between the two
/// strings.
/// </summary>
[ExplicitSerializationOrderNr(1)] public tGDC.TaskType typeOfTask;
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(2)] public System.String dynUuid;
/// <summary>
/// delta and lastUpdateTime are plain 32-bit ints, and this struct fixes no unit for them.
/// </summary>
[ExplicitSerializationOrderNr(3)] public System.Int32 delta;
[ExplicitSerializationOrderNr(4)] public System.Int32 lastUpdateTime;
public TaskWatcherInfo( System.String strTaskName, tGDC.TaskType typeOfTask, System.String dynUuid, System.Int32 delta, System.Int32 lastUpdateTime) {
this.strTaskName = strTaskName;
this.typeOfTask = typeOfTask;
this.dynUuid = dynUuid;
this.delta = delta;
this.lastUpdateTime = lastUpdateTime;
}
} // TaskWatcherInfo
} // /tGDC
