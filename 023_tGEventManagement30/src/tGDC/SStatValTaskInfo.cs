/*
 * Combines one task's timing data with one counter's values in a single IIOP.NET IDL struct of
 * twenty-three fields, marshalled in orders 0 to 22. Orders 0 to 14 use the same names and types
 * as SReportingTaskInfo. Orders 15 to 18 and 21 to 22 repeat the fields of SReportingCounterInfo
 * inline, with dblAveragedValue and lBuildAverageOf placed between them. Because it holds no
 * sequence, each instance describes a single counter.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGDC/SStatValTaskInfo:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct SStatValTaskInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// This is a .NET long, marshalled as a 64-bit IDL long long.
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
    /// From here on the fields copy SReportingCounterInfo's layout, but flattened into this struct
    /// instead of nested as a sequence element.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(15)]
    public int lCounterID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(16)]
    public int lCategory;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(17)]
    public double dblCurrentValue;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(18)]
    public double dblWeight;
    
    /// <summary>
    /// This value is sent as given; nothing here derives it from dblCurrentValue or
    /// lBuildAverageOf.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(19)]
    public double dblAveragedValue;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(20)]
    public int lBuildAverageOf;
    
    /// <summary>
    /// These counts come after the averaging fields, at orders 21 and 22, whereas in
    /// SReportingCounterInfo they sit at 4 and 5.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(21)]
    public int ulNrOfGoodValues;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(22)]
    public int ulNrOfBadValues;
    
    /// <summary>
    /// The parameters run in field order. With twenty-three of them, many neighbouring ints and the
    /// three doubles share a type, so swapped arguments still compile.
    /// </summary>
    public SStatValTaskInfo(long ulCookie, string strTaskName, string strDynMOUUID, string strMOName, int ulCollectInterval, int StartTime, int StopTime, int ElapsedTime, int LastCollectStartTime, int LastCollectEndTime, int ulLastCollectDuration, int ulAverageCollectDuration, int ulMinCollectDuration, int ulMaxCollectDuration, int ulNrOfCollections, int lCounterID, int lCategory, double dblCurrentValue, double dblWeight, double dblAveragedValue, int lBuildAverageOf, int ulNrOfGoodValues, int ulNrOfBadValues) {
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
      this.lCounterID = lCounterID;
      this.lCategory = lCategory;
      this.dblCurrentValue = dblCurrentValue;
      this.dblWeight = dblWeight;
      this.dblAveragedValue = dblAveragedValue;
      this.lBuildAverageOf = lBuildAverageOf;
      this.ulNrOfGoodValues = ulNrOfGoodValues;
      this.ulNrOfBadValues = ulNrOfBadValues;
    }
  }
}
