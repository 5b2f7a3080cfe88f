/*
 * Captures the state of one task as a 19-field IDL struct. It holds identity (a 64-bit cookie, the
 * task name, a UUID and an MO name), timing and collection counters, two 16-bit state values and
 * retry counters. IIOP.NET writes the fields by order numbers 0 to 18. The peer's IDL must list
 * the same types in the same order; any mismatch misreads every field that follows it.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
[StructLayout(LayoutKind.Auto)]
[IdlStruct]
[ExplicitSerializationOrdered]
[RepositoryID("IDL:tGDC/SStateTaskInfo:1.0")]
[Serializable()]
public struct SStateTaskInfo : IIdlEntity {
/// <summary>
/// This is the only 64-bit field. It comes first, and every other member follows it on the wire.
/// </summary>
[ExplicitSerializationOrderNr(0)] public System.Int64 ulCookie;
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(1)] public System.String strTaskName;
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(2)] public System.String strDynMOUUID;
[StringValue][WideChar(false)]
[ExplicitSerializationOrderNr(3)] public System.String strMOName;
/// <summary>
/// The interval, the times and the durations are all 32-bit ints. This struct fixes no unit for
/// them, so both sides must agree on one.
/// </summary>
[ExplicitSerializationOrderNr(4)] public System.Int32 ulCollectInterval;
[ExplicitSerializationOrderNr(5)] public System.Int32 StartTime;
[ExplicitSerializationOrderNr(6)] public System.Int32 StopTime;
[ExplicitSerializationOrderNr(7)] public System.Int32 ElapsedTime;
[ExplicitSerializationOrderNr(8)] public System.Int32 LastCollectStartTime;
[ExplicitSerializationOrderNr(9)] public System.Int32 LastCollectEndTime;
[ExplicitSerializationOrderNr(10)] public System.Int32 ulLastCollectDuration;
[ExplicitSerializationOrderNr(11)] public System.Int32 ulAverageCollectDuration;
[ExplicitSerializationOrderNr(12)] public System.Int32 ulMinCollectDuration;
[ExplicitSerializationOrderNr(13)] public System.Int32 ulMaxCollectDuration;
[ExplicitSerializationOrderNr(14)] public System.Int32 ulNrOfCollections;
/// <summary>
/// The two state values are 16-bit, unlike the 32-bit counters around them, so only values within
/// Int16 range can be stored.
/// </summary>
[ExplicitSerializationOrderNr(15)] public System.Int16 sCurrentState;
[ExplicitSerializationOrderNr(16)] public System.Int16 sLastCollectedState;
[ExplicitSerializationOrderNr(17)] public System.Int32 ulRetryAttempts;
[ExplicitSerializationOrderNr(18)] public System.Int32 ulCurrentRetry;
/// <summary>
/// The constructor takes all 19 values by position in wire order. Many parameters are Int32, so
/// swapping two of them still compiles; named arguments keep them apart.
/// </summary>
public SStateTaskInfo( System.Int64 ulCookie, System.String strTaskName, System.String strDynMOUUID, System.String strMOName, System.Int32 ulCollectInterval, System.Int32 StartTime, System.Int32 StopTime, System.Int32 ElapsedTime, System.Int32 LastCollectStartTime, System.Int32 LastCollectEndTime, System.Int32 ulLastCollectDuration, System.Int32 ulAverageCollectDuration, System.Int32 ulMinCollectDuration, System.Int32 ulMaxCollectDuration, System.Int32 ulNrOfCollections, System.Int16 sCurrentState, System.Int16 sLastCollectedState, System.Int32 ulRetryAttempts, System.Int32 ulCurrentRetry) {
this.ulCookie = ulCookie;
this.strTaskName = strTaskName;
this.strDynMOUUID = strDynMOUUID;
this.strMOName = strMOName;
this.ulCollectInterval = ulCollectInterval;
this.StartTime = StartTime;
this.StopTime = StopTime;
this.ElapsedTime = ElapsedTime;
this.LastCollectStartTime = LastCollectStartTime;
this.LastCollectEndTime = LastCollectEndTime;
this.ulLastCollectDuration = ulLastCollectDuration;
this.ulAverageCollectDuration = ulAverageCollectDuration;
this.ulMinCollectDuration = ulMinCollectDuration;
this.ulMaxCollectDuration = ulMaxCollectDuration;
this.ulNrOfCollections = ulNrOfCollections;
this.sCurrentState = sCurrentState;
this.sLastCollectedState = sLastCollectedState;
this.ulRetryAttempts = ulRetryAttempts;
this.ulCurrentRetry = ulCurrentRetry;
}
} // SStateTaskInfo
} // /tGDC
