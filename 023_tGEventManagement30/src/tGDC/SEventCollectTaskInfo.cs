/*
 * Reports the state and timing statistics of one event-collect task as an IIOP.NET IDL struct. It
 * has seventeen fields: a 64-bit value, three narrow strings, twelve 32-bit ints and a 16-bit int.
 * They are marshalled in ExplicitSerializationOrderNr order 0 to 16. The constructor copies each
 * argument into the field of the same name without any checks, so keeping the values consistent
 * with each other is up to the caller.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGDC/SEventCollectTaskInfo:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct SEventCollectTaskInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// This is a .NET long, so it maps to IDL long long and uses 64 bits, unlike the int fields
    /// that follow.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public long ulCookie;
    
    /// <summary>
    /// All three strings are narrow IDL strings, not wstrings, because of WideChar(false).
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strTaskName;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strDynMOUUID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strMOName;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public int ulCollectInterval;
    
    /// <summary>
    /// Only this struct has ulStartDelay. SReportingTaskInfo and SStatValTaskInfo have no such
    /// field and put StartTime at order 5 instead of 6.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public int ulStartDelay;
    
    /// <summary>
    /// Times are plain 32-bit ints, and nothing in the struct converts or checks them.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public int StartTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
    public int StopTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
    public int ElapsedTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
    public int LastCollectStartTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
    public int LastCollectEndTime;
    
    /// <summary>
    /// The duration statistics from here through ulMaxCollectDuration are sent as given. The struct
    /// does not work out the average, minimum or maximum itself.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(11)]
    public int ulLastCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(12)]
    public int ulAverageCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(13)]
    public int ulMinCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(14)]
    public int ulMaxCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(15)]
    public int ulNrOfCollections;
    
    /// <summary>
    /// This is a .NET short, mapped to a 16-bit IDL short and sent last.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(16)]
    public short usTaskID;
    
    /// <summary>
    /// The parameters follow field order, so adding a field means changing this signature and every
    /// call that builds the struct.
    /// </summary>
    public SEventCollectTaskInfo(long ulCookie, string strTaskName, string strDynMOUUID, string strMOName, int ulCollectInterval, int ulStartDelay, int StartTime, int StopTime, int ElapsedTime, int LastCollectStartTime, int LastCollectEndTime, int ulLastCollectDuration, int ulAverageCollectDuration, int ulMinCollectDuration, int ulMaxCollectDuration, int ulNrOfCollections, short usTaskID) {
      this.ulCookie = ulCookie;
      this.strTaskName = strTaskName;
      this.strDynMOUUID = strDynMOUUID;
      this.strMOName = strMOName;
      this.ulCollectInterval = ulCollectInterval;
      this.ulStartDelay = ulStartDelay;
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
      this.usTaskID = usTaskID;
    }
  }
}
