/*
 * Defines the IIOP.NET structs for counter statistics. SCounterInfo names a counter on a managed
 * object. The two result structs return that same object and counter pair together with either raw
 * samples (SStatisticalValue) or interval aggregates (SStatisticalValueGrouped). As in the other
 * files, ExplicitSerializationOrderNr fixes the wire order, uuid strings are narrow IDL strings
 * and arrays are unbounded sequences. Both result types end with a 64-bit m_nReturnValue, while
 * every time and count field is a 32-bit int.
 */
namespace DBMCustomDashboard {
  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.MessageHandling;
  using Ch.Elca.Iiop.Services;
  using Ch.Elca.Iiop.Idl;
  using omg.org.CORBA;
  using DBMCommon;
  using Ch.Elca.Iiop.Util;
  using Ch.Elca.Iiop.Cdr;
  
  
  [IdlStructAttribute()]
  [StructLayout(LayoutKind.Auto)]
  [Serializable()]
  [ExplicitSerializationOrdered()]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SCounterInfo:1.0")]
  public struct SCounterInfo : Ch.Elca.Iiop.Idl.IIdlEntity {
    /// <summary>
    /// The managed object and the counter ID sit at positions 0 and 1 here and again at the head of
    /// both result structs, so results carry the same pair in the same leading order.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string m_uuidManagedObject;
    
    [ExplicitSerializationOrderNr(1)]
    public int m_lCounterId;
    
    public SCounterInfo(
                string m_uuidManagedObject, 
                int m_lCounterId) {
      this.m_uuidManagedObject = m_uuidManagedObject;
      this.m_lCounterId = m_lCounterId;
    }
  }
  
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SStatisticalValue:1.0")]
  [IdlStructAttribute()]
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [ExplicitSerializationOrdered()]
  public struct SStatisticalValue : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// Collecting time is a 32-bit int, while value and weight are IDL doubles. The default
    /// constructor leaves all three at zero.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    public int m_lCollectingTime;
    
    [ExplicitSerializationOrderNr(1)]
    public double m_dValue;
    
    [ExplicitSerializationOrderNr(2)]
    public double m_dWeight;
    
    public SStatisticalValue(
                int m_lCollectingTime, 
                double m_dValue, 
                double m_dWeight) {
      this.m_lCollectingTime = m_lCollectingTime;
      this.m_dValue = m_dValue;
      this.m_dWeight = m_dWeight;
    }
  }
  
  [IdlStructAttribute()]
  [Serializable()]
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SStatisticalValueResult:1.0")]
  [ExplicitSerializationOrdered()]
  public struct SStatisticalValueResult : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// The wire order is object, counter, samples, average, then return value; renumbering these
    /// fields changes the CDR layout.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    [StringValueAttribute()]
    [WideCharAttribute(false)]
    public string m_uuidManagedObject;
    
    [ExplicitSerializationOrderNr(1)]
    public int m_lCounterId;
    
    [ExplicitSerializationOrderNr(2)]
    [IdlSequenceAttribute(0)]
    public SStatisticalValue[] m_seqStatisticalValues;
    
    /// <summary>
    /// The average travels as its own double beside the samples. Nothing here computes it; the
    /// struct only carries it.
    /// </summary>
    [ExplicitSerializationOrderNr(3)]
    public double m_dAverage;
    
    /// <summary>
    /// A C# long is 64 bits, so this field maps to IDL long long, unlike the 32-bit int fields.
    /// </summary>
    [ExplicitSerializationOrderNr(4)]
    public long m_nReturnValue;
    
    public SStatisticalValueResult(
                string m_uuidManagedObject, 
                int m_lCounterId, 
                SStatisticalValue[] m_seqStatisticalValues, 
                double m_dAverage, 
                long m_nReturnValue) {
      this.m_uuidManagedObject = m_uuidManagedObject;
      this.m_lCounterId = m_lCounterId;
      this.m_seqStatisticalValues = m_seqStatisticalValues;
      this.m_dAverage = m_dAverage;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
  
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SStatisticalValueGrouped:1.0")]
  [Serializable()]
  [IdlStructAttribute()]
  [ExplicitSerializationOrdered()]
  public struct SStatisticalValueGrouped : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    /// <summary>
    /// Each group carries its interval bounds and sample count as 32-bit ints, followed by three
    /// doubles: the aggregate, the minimum and the maximum.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    public int m_lStartInterval;
    
    [ExplicitSerializationOrderNr(1)]
    public int m_lEndInterval;
    
    [ExplicitSerializationOrderNr(2)]
    public int m_lValueCount;
    
    [ExplicitSerializationOrderNr(3)]
    public double m_dAggregatedValue;
    
    [ExplicitSerializationOrderNr(4)]
    public double m_dMinValue;
    
    [ExplicitSerializationOrderNr(5)]
    public double m_dMaxValue;
    
    /// <summary>
    /// The six parameters map one to one onto the six fields, in order-number order.
    /// </summary>
    public SStatisticalValueGrouped(
                int m_lStartInterval, 
                int m_lEndInterval, 
                int m_lValueCount, 
                double m_dAggregatedValue, 
                double m_dMinValue, 
                double m_dMaxValue) {
      this.m_lStartInterval = m_lStartInterval;
      this.m_lEndInterval = m_lEndInterval;
      this.m_lValueCount = m_lValueCount;
      this.m_dAggregatedValue = m_dAggregatedValue;
      this.m_dMinValue = m_dMinValue;
      this.m_dMaxValue = m_dMaxValue;
    }
  }
  
  [StructLayout(LayoutKind.Auto)]
  [RepositoryIDAttribute("IDL:DBMCustomDashboard/SStatisticalValueGroupedResult:1.0")]
  [ExplicitSerializationOrdered()]
  [Serializable()]
  [IdlStructAttribute()]
  public struct SStatisticalValueGroupedResult : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [ExplicitSerializationOrderNr(0)]
    [WideCharAttribute(false)]
    [StringValueAttribute()]
    public string m_uuidManagedObject;
    
    [ExplicitSerializationOrderNr(1)]
    public int m_lCounterId;
    
    /// <summary>
    /// The grouped result has no average field, so its return value sits at position 3 instead of
    /// 4.
    /// </summary>
    [IdlSequenceAttribute(0)]
    [ExplicitSerializationOrderNr(2)]
    public SStatisticalValueGrouped[] m_seqStatisticalValuesGrouped;
    
    [ExplicitSerializationOrderNr(3)]
    public long m_nReturnValue;
    
    /// <summary>
    /// With the default constructor the array stays null and the return value 0. This constructor
    /// stores the array reference as given, without copying the elements.
    /// </summary>
    public SStatisticalValueGroupedResult(
                string m_uuidManagedObject, 
                int m_lCounterId, 
                SStatisticalValueGrouped[] m_seqStatisticalValuesGrouped, 
                long m_nReturnValue) {
      this.m_uuidManagedObject = m_uuidManagedObject;
      this.m_lCounterId = m_lCounterId;
      this.m_seqStatisticalValuesGrouped = m_seqStatisticalValuesGrouped;
      this.m_nReturnValue = m_nReturnValue;
    }
  }
}
