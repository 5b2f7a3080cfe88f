/*
 * Payload structs for the tGStatValManagement IDL module, mapped for IIOP.NET.
 * SMOsUsedCounterGrouped pairs two unbounded sequences whose element types come from tGCommon and
 * tGAMServer. SStatisticalValue holds one double with an int timestamp.
 */
namespace tGStatValManagement {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Services;
  using omg.org.CosNaming;
  using omg.org.CORBA;
  using Ch.Elca.Iiop.Idl;
  
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:tGStatValManagement/SMOsUsedCounterGrouped:1.0")]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  public struct SMOsUsedCounterGrouped : IIdlEntity {
    
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(0)]
    public global::tGCommon.ShortObjInfo[] seqMO;
    
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(1)]
    public global::tGAMServer.SCatClsOrCntSet[] seqCatCnt;
    
    public SMOsUsedCounterGrouped(global::tGCommon.ShortObjInfo[] seqMO, global::tGAMServer.SCatClsOrCntSet[] seqCatCnt) {
      this.seqMO = seqMO;
      this.seqCatCnt = seqCatCnt;
    }
  }
  
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  [IdlStructAttribute()]
  [RepositoryIDAttribute("IDL:tGStatValManagement/SStatisticalValue:1.0")]
  public struct SStatisticalValue : IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    public int gmttimestamp;
    
    /// <summary>
    /// CDR aligns a double on an 8-byte boundary, so up to 4 padding bytes may be written after the
    /// 4-byte int and before value.
    /// </summary>
    [ExplicitSerializationOrderNr(1)]
    public double value;
    
    public SStatisticalValue(int gmttimestamp, double value) {
      this.gmttimestamp = gmttimestamp;
      this.value = value;
    }
  }
}
