/*
 * Carries the figures for one reporting counter as an IIOP.NET IDL struct: two 32-bit ints, two
 * doubles and two more 32-bit ints, marshalled in orders 0 to 5. SReportingTaskInfo holds an
 * unbounded sequence of these.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
namespace tGDC {
  [Serializable, StructLayout(LayoutKind.Auto), Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:tGDC/SReportingCounterInfo:1.0"), Ch.Elca.Iiop.Idl.IdlStructAttribute, ExplicitSerializationOrdered()]
  public struct SReportingCounterInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public int lCounterID;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public int lCategory;
    
    /// <summary>
    /// Both doubles map to IDL double, which takes eight bytes each on the wire.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public double dblCurrentValue;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public double dblWeight;
    
    /// <summary>
    /// Both counts are plain ints, and the struct does not keep them in step with any other field.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public int ulNrOfGoodValues;
    
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public int ulNrOfBadValues;
    
    public SReportingCounterInfo(int lCounterID, int lCategory, double dblCurrentValue, double dblWeight, int ulNrOfGoodValues, int ulNrOfBadValues) {
      this.lCounterID = lCounterID;
      this.lCategory = lCategory;
      this.dblCurrentValue = dblCurrentValue;
      this.dblWeight = dblWeight;
      this.ulNrOfGoodValues = ulNrOfGoodValues;
      this.ulNrOfBadValues = ulNrOfBadValues;
    }
  }
}
