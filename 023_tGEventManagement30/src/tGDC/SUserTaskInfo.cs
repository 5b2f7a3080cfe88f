/*
 * Reports one user task's timing statistics as an IIOP.NET IDL struct of fourteen fields,
 * marshalled in orders 0 to 13: a 64-bit value, three narrow strings and ten 32-bit ints. Its
 * field names, types and orders match SSystemTaskInfo. The constructor copies every argument
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
  /// <summary>
  /// Only the repository ID tells this struct apart from SSystemTaskInfo, since the field layout is
  /// the same.
  /// </summary>
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGDC/SUserTaskInfo:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct SUserTaskInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// This is a .NET long, marshalled as a 64-bit IDL long long.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public long ulCookie;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strTaskName;
    
    /// <summary>
    /// The parent UUID and name sit at orders 2 and 3, as in SSystemTaskInfo.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strParentUUID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strParentName;
    
    /// <summary>
    /// There is no collect interval, so the timing fields start at order 4.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public int StartTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public int StopTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public int ElapsedTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
    public int LastCollectStartTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
    public int LastCollectEndTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
    public int ulLastCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
    public int ulAverageCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(11)]
    public int ulMinCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(12)]
    public int ulMaxCollectDuration;
    
    /// <summary>
    /// The last field, order 13. Any new field must take a higher number to leave the existing wire
    /// layout unchanged.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(13)]
    public int ulNrOfCollections;
    
    /// <summary>
    /// The parameters follow field order, and ten adjacent ints share one type, so an argument swap
    /// among them still compiles.
    /// </summary>
    public SUserTaskInfo(long ulCookie, string strTaskName, string strParentUUID, string strParentName, int StartTime, int StopTime, int ElapsedTime, int LastCollectStartTime, int LastCollectEndTime, int ulLastCollectDuration, int ulAverageCollectDuration, int ulMinCollectDuration, int ulMaxCollectDuration, int ulNrOfCollections) {
      this.ulCookie = ulCookie;
      this.strTaskName = strTaskName;
      this.strParentUUID = strParentUUID;
      this.strParentName = strParentName;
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
    }
  }
}
