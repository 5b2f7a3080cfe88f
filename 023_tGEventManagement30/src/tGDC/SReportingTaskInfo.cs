/*
 * Describes one reporting task as an IIOP.NET IDL struct: a 64-bit value, three narrow strings,
 * eleven 32-bit timing and count fields, and finally an unbounded sequence of
 * SReportingCounterInfo. The fields before the sequence match SEventCollectTaskInfo minus
 * ulStartDelay, so from StartTime on each order number here is one lower. Every value comes in
 * through the constructor unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGDC/SReportingTaskInfo:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct SReportingTaskInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// This field is marshalled as a 64-bit IDL long long.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public long ulCookie;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strTaskName;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strDynMOUUID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3), Ch.Elca.Iiop.Idl.WideCharAttribute(false), Ch.Elca.Iiop.Idl.StringValueAttribute()]
    public string strMOName;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public int ulCollectInterval;
    
    /// <summary>
    /// StartTime is at order 5 here but at 6 in SEventCollectTaskInfo, so neither struct can be
    /// read with the other's layout.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public int StartTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public int StopTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
    public int ElapsedTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
    public int LastCollectStartTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
    public int LastCollectEndTime;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
    public int ulLastCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(11)]
    public int ulAverageCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(12)]
    public int ulMinCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(13)]
    public int ulMaxCollectDuration;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(14)]
    public int ulNrOfCollections;
    
    /// <summary>
    /// IdlSequence(0) makes this an unbounded sequence. Each element is marshalled as a whole
    /// SReportingCounterInfo in that struct's own field order.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0), Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(15)]
    public SReportingCounterInfo[] ReportingCounter;
    
    /// <summary>
    /// The counter array is kept by reference, not copied, so changing the caller's array
    /// afterwards changes what this struct sends.
    /// </summary>
    public SReportingTaskInfo(long ulCookie, string strTaskName, string strDynMOUUID, string strMOName, int ulCollectInterval, int StartTime, int StopTime, int ElapsedTime, int LastCollectStartTime, int LastCollectEndTime, int ulLastCollectDuration, int ulAverageCollectDuration, int ulMinCollectDuration, int ulMaxCollectDuration, int ulNrOfCollections, SReportingCounterInfo[] ReportingCounter) {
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
      this.ReportingCounter = ReportingCounter;
    }
  }
}
