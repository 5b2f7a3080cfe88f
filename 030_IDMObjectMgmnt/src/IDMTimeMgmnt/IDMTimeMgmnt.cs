/*
 * Declares the wire structs for time values and time-zone rules. STime is a full timestamp with a
 * DST status. SDstTransition is a transition moment with no year and no day of month. STimeZone
 * nests two SDstTransition values along with an id, a display name and three biases. Each struct
 * is marshalled field by field in its ExplicitSerializationOrderNr sequence, and nested structs
 * are written inline at their position.
 */
namespace IDMTimeMgmnt {

  using System;
  using System.Runtime.InteropServices;
  using Ch.Elca.Iiop.Idl;

  /// <summary>
  /// LayoutKind.Auto leaves the memory order to the runtime, so the order numbers alone define the
  /// wire sequence. Renumbering a field changes the format that both sides must agree on.
  /// </summary>
  [Serializable, StructLayout(LayoutKind.Auto), RepositoryID("IDL:IDMTimeMgmnt/STime:1.0"), ExplicitSerializationOrdered, IdlStruct]
  public struct STime : IIdlEntity {
    /// <summary>
    /// C# short holds 16 bits, so a value above 32767 sent by the peer reads here as negative; for
    /// example, 40000 becomes -25536.
    /// </summary>
    [ExplicitSerializationOrderNr(0)]
    public short m_ushYear;
    [ExplicitSerializationOrderNr(1)]
    public short m_ushMonth;
    [ExplicitSerializationOrderNr(2)]
    public short m_ushDayOfWeek;
    [ExplicitSerializationOrderNr(3)]
    public short m_ushDay;
    [ExplicitSerializationOrderNr(4)]
    public short m_ushHour;
    [ExplicitSerializationOrderNr(5)]
    public short m_ushMinute;
    [ExplicitSerializationOrderNr(6)]
    public short m_ushSecond;
    [ExplicitSerializationOrderNr(7)]
    public short m_ushMilliseconds;
    [ExplicitSerializationOrderNr(8)]
    public IDMTimeMgmnt.EDstStatus m_eDstStatus;

    /// <summary>
    /// The parameters share the field names, so this. is needed to reach the fields. A struct
    /// constructor must assign every field, which is done here.
    /// </summary>
    public STime(short m_ushYear, short m_ushMonth, short m_ushDayOfWeek, short m_ushDay, short m_ushHour, short m_ushMinute, short m_ushSecond, short m_ushMilliseconds, IDMTimeMgmnt.EDstStatus m_eDstStatus) {
      this.m_ushYear = m_ushYear;
      this.m_ushMonth = m_ushMonth;
      this.m_ushDayOfWeek = m_ushDayOfWeek;
      this.m_ushDay = m_ushDay;
      this.m_ushHour = m_ushHour;
      this.m_ushMinute = m_ushMinute;
      this.m_ushSecond = m_ushSecond;
      this.m_ushMilliseconds = m_ushMilliseconds;
      this.m_eDstStatus = m_eDstStatus;
    }
  }

  /// <summary>
  /// Unlike STime, this struct has a day-of-week count in place of a day of month, and no year.
  /// </summary>
  [Serializable, StructLayout(LayoutKind.Auto), RepositoryID("IDL:IDMTimeMgmnt/SDstTransition:1.0"), ExplicitSerializationOrdered, IdlStruct]
  public struct SDstTransition : IIdlEntity {
    [ExplicitSerializationOrderNr(0)]
    public short m_ushDayOfWeekCount;
    [ExplicitSerializationOrderNr(1)]
    public short m_ushDayOfWeek;
    [ExplicitSerializationOrderNr(2)]
    public short m_ushMonth;
    [ExplicitSerializationOrderNr(3)]
    public short m_ushHour;
    [ExplicitSerializationOrderNr(4)]
    public short m_ushMinute;
    [ExplicitSerializationOrderNr(5)]
    public short m_ushSecond;
    [ExplicitSerializationOrderNr(6)]
    public short m_ushMilliseconds;

    public SDstTransition(short m_ushDayOfWeekCount, short m_ushDayOfWeek, short m_ushMonth, short m_ushHour, short m_ushMinute, short m_ushSecond, short m_ushMilliseconds) {
      this.m_ushDayOfWeekCount = m_ushDayOfWeekCount;
      this.m_ushDayOfWeek = m_ushDayOfWeek;
      this.m_ushMonth = m_ushMonth;
      this.m_ushHour = m_ushHour;
      this.m_ushMinute = m_ushMinute;
      this.m_ushSecond = m_ushSecond;
      this.m_ushMilliseconds = m_ushMilliseconds;
    }
  }

  [Serializable, StructLayout(LayoutKind.Auto), RepositoryID("IDL:IDMTimeMgmnt/STimeZone:1.0"), ExplicitSerializationOrdered, IdlStruct]
  public struct STimeZone : IIdlEntity {
    [ExplicitSerializationOrderNr(0)]
    public int m_lTimeZoneId;
    /// <summary>
    /// Marshalled as a wide IDL string. A default-constructed STimeZone leaves this field null.
    /// </summary>
    [ExplicitSerializationOrderNr(1), WideChar(true), StringValue]
    public string m_strDisplayName;
    [ExplicitSerializationOrderNr(2)]
    public int m_lBias;
    /// <summary>
    /// The two transitions are embedded by value at order numbers 3 and 5, and each is followed by
    /// its own int bias.
    /// </summary>
    [ExplicitSerializationOrderNr(3)]
    public IDMTimeMgmnt.SDstTransition m_sStandardDate;
    [ExplicitSerializationOrderNr(4)]
    public int m_lStandardBias;
    [ExplicitSerializationOrderNr(5)]
    public IDMTimeMgmnt.SDstTransition m_sDaylightDate;
    [ExplicitSerializationOrderNr(6)]
    public int m_lDaylightBias;

    public STimeZone(int m_lTimeZoneId, string m_strDisplayName, int m_lBias, IDMTimeMgmnt.SDstTransition m_sStandardDate, int m_lStandardBias, IDMTimeMgmnt.SDstTransition m_sDaylightDate, int m_lDaylightBias) {
      this.m_lTimeZoneId = m_lTimeZoneId;
      this.m_strDisplayName = m_strDisplayName;
      this.m_lBias = m_lBias;
      this.m_sStandardDate = m_sStandardDate;
      this.m_lStandardBias = m_lStandardBias;
      this.m_sDaylightDate = m_sDaylightDate;
      this.m_lDaylightBias = m_lDaylightBias;
    }
  }
}
