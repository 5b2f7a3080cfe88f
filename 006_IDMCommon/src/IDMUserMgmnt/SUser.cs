/*
 * Carries a user record between IIOP.NET peers as a CORBA IDL struct of 27 fields. The serializer
 * writes them by ascending order number, 0 through 26, so adding or renumbering a field changes
 * the wire format for both sides. Fields whose names start with m_uuid use narrow strings and
 * every other string is wide. Multi-valued data goes as unbounded sequences. The constructor only
 * stores its arguments and copies no arrays.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Cdr;
using Ch.Elca.Iiop;

namespace IDMUserMgmnt {
  /// <summary>
  /// The order numbers fix the wire layout, not the declaration order or the memory order, because
  /// LayoutKind.Auto leaves the memory arrangement to the runtime.
  /// </summary>
  [ExplicitSerializationOrdered]
  [Serializable, IdlStruct, StructLayout(LayoutKind.Auto)]
  [RepositoryID("IDL:IDMUserMgmnt/SUser:1.0")]
  public struct SUser : IIdlEntity {

    /// <summary>
    /// This is a narrow IDL string, like every other field whose name begins with m_uuid.
    /// </summary>
    [WideChar(false)]
    [StringValue()]
    [ExplicitSerializationOrderNr(0)]
    public System.String m_uuidUser;

    [ExplicitSerializationOrderNr(1)]
    [WideChar(true)]
    [StringValue()]
    public System.String m_wstrLoginName;

    [ExplicitSerializationOrderNr(2)]
    [WideChar(true)]
    [StringValue()]
    public System.String m_wstrDomain;

    /// <summary>
    /// The bytes are sent as raw octets exactly as they are held in the array, and nothing here
    /// transforms them.
    /// </summary>
    [ExplicitSerializationOrderNr(3)]
    [IdlSequence(0)]
    public System.Byte[] m_seqPassword;

    [WideChar(true)]
    [ExplicitSerializationOrderNr(4)]
    [StringValue()]
    public System.String m_wstrName;

    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(5)]
    public IDMCommon.SDescription[] m_seqDescriptions;

    [WideChar(true)]
    [ExplicitSerializationOrderNr(6)]
    [StringValue()]
    public System.String m_wstrFirstName;

    [ExplicitSerializationOrderNr(7)]
    [WideChar(true)]
    [StringValue()]
    public System.String m_wstrLastName;

    /// <summary>
    /// Its wire form is set by the mapping of the IDMCommon type it uses.
    /// </summary>
    [ExplicitSerializationOrderNr(8)]
    public IDMCommon.ESex m_eSex;

    [WideChar(true)]
    [StringValue()]
    [ExplicitSerializationOrderNr(9)]
    public System.String m_wstrJobDescription;

    [ExplicitSerializationOrderNr(10)]
    [WideChar(false)]
    [StringValue()]
    public System.String m_uuidBoss;

    /// <summary>
    /// Each element of this unbounded sequence is a wide string, and an empty array goes out as a
    /// zero-length sequence.
    /// </summary>
    [WideChar(true)]
    [StringValue()]
    [ExplicitSerializationOrderNr(11)]
    [IdlSequence(0)]
    public System.String[] m_seqBusinessPhone;

    [ExplicitSerializationOrderNr(12)]
    [WideChar(true)]
    [StringValue()]
    [IdlSequence(0)]
    public System.String[] m_seqPrivatePhone;

    [ExplicitSerializationOrderNr(13)]
    [WideChar(true)]
    [StringValue()]
    [IdlSequence(0)]
    public System.String[] m_seqBusinessFax;

    [ExplicitSerializationOrderNr(14)]
    [WideChar(true)]
    [StringValue()]
    [IdlSequence(0)]
    public System.String[] m_seqPrivateFax;

    /// <summary>
    /// Unlike the plain phone and fax lists, the mobile numbers are sequences of an IDMCommon
    /// struct type.
    /// </summary>
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(15)]
    public IDMCommon.SMobilePhoneNumber[] m_seqBusinessMobile;

    [ExplicitSerializationOrderNr(16)]
    [IdlSequence(0)]
    public IDMCommon.SMobilePhoneNumber[] m_seqPrivateMobile;

    /// <summary>
    /// Email, homepage and faculty are single wide strings, not sequences like the phone lists.
    /// </summary>
    [ExplicitSerializationOrderNr(17)]
    [WideChar(true)]
    [StringValue()]
    public System.String m_wstrEmailAddress;

    [ExplicitSerializationOrderNr(18)]
    [WideChar(true)]
    [StringValue()]
    public System.String m_wstrHomepage;

    [ExplicitSerializationOrderNr(19)]
    [WideChar(true)]
    [StringValue()]
    public System.String m_wstrFaculty;

    /// <summary>
    /// This is a signed 16-bit value, so it ranges from -32768 to 32767 on the wire.
    /// </summary>
    [ExplicitSerializationOrderNr(20)]
    public System.Int16 m_nLanguage;

    [WideChar(true)]
    [StringValue()]
    [ExplicitSerializationOrderNr(21)]
    public System.String m_wstrPersonalNumber;

    /// <summary>
    /// These identifier lists use narrow strings per element, like the single identifier fields.
    /// </summary>
    [ExplicitSerializationOrderNr(22)]
    [WideChar(false)]
    [IdlSequence(0)]
    [StringValue()]
    public System.String[] m_seqUuidSubstitutes;

    [IdlSequence(0)]
    [WideChar(false)]
    [ExplicitSerializationOrderNr(23)]
    [StringValue()]
    public System.String[] m_seqUuidBackupUsers;

    /// <summary>
    /// Both flags travel as single IDL booleans, in positions 24 and 25.
    /// </summary>
    [ExplicitSerializationOrderNr(24)]
    public System.Boolean m_bIsErased;

    [ExplicitSerializationOrderNr(25)]
    public System.Boolean m_bIsOutOfOffice;

    /// <summary>
    /// This is the last field on the wire: an open-ended list of SNamedValue entries.
    /// </summary>
    [IdlSequence(0)]
    [ExplicitSerializationOrderNr(26)]
    public IDMCommon.SNamedValue[] m_seqProperties;
    /// <summary>
    /// Takes every field in order-number order and assigns each one. Arrays are kept by reference,
    /// so later changes to a caller's array show up in this struct.
    /// </summary>
    public SUser(
      System.String m_uuidUser,
      System.String m_wstrLoginName,
      System.String m_wstrDomain,
      System.Byte[] m_seqPassword,
      System.String m_wstrName,
      IDMCommon.SDescription[] m_seqDescriptions,
      System.String m_wstrFirstName,
      System.String m_wstrLastName,
      IDMCommon.ESex m_eSex,
      System.String m_wstrJobDescription,
      System.String m_uuidBoss,
      System.String[] m_seqBusinessPhone,
      System.String[] m_seqPrivatePhone,
      System.String[] m_seqBusinessFax,
      System.String[] m_seqPrivateFax,
      IDMCommon.SMobilePhoneNumber[] m_seqBusinessMobile,
      IDMCommon.SMobilePhoneNumber[] m_seqPrivateMobile,
      System.String m_wstrEmailAddress,
      System.String m_wstrHomepage,
      System.String m_wstrFaculty,
      System.Int16 m_nLanguage,
      System.String m_wstrPersonalNumber,
      System.String[] m_seqUuidSubstitutes,
      System.String[] m_seqUuidBackupUsers,
      System.Boolean m_bIsErased,
      System.Boolean m_bIsOutOfOffice,
      IDMCommon.SNamedValue[] m_seqProperties) {
        this.m_uuidUser = m_uuidUser;
        this.m_wstrLoginName = m_wstrLoginName;
        this.m_wstrDomain = m_wstrDomain;
        this.m_seqPassword = m_seqPassword;
        this.m_wstrName = m_wstrName;
        this.m_seqDescriptions = m_seqDescriptions;
        this.m_wstrFirstName = m_wstrFirstName;
        this.m_wstrLastName = m_wstrLastName;
        this.m_eSex = m_eSex;
        this.m_wstrJobDescription = m_wstrJobDescription;
        this.m_uuidBoss = m_uuidBoss;
        this.m_seqBusinessPhone = m_seqBusinessPhone;
        this.m_seqPrivatePhone = m_seqPrivatePhone;
        this.m_seqBusinessFax = m_seqBusinessFax;
        this.m_seqPrivateFax = m_seqPrivateFax;
        this.m_seqBusinessMobile = m_seqBusinessMobile;
        this.m_seqPrivateMobile = m_seqPrivateMobile;
        this.m_wstrEmailAddress = m_wstrEmailAddress;
        this.m_wstrHomepage = m_wstrHomepage;
        this.m_wstrFaculty = m_wstrFaculty;
        this.m_nLanguage = m_nLanguage;
        this.m_wstrPersonalNumber = m_wstrPersonalNumber;
        this.m_seqUuidSubstitutes = m_seqUuidSubstitutes;
        this.m_seqUuidBackupUsers = m_seqUuidBackupUsers;
        this.m_bIsErased = m_bIsErased;
        this.m_bIsOutOfOffice = m_bIsOutOfOffice;
        this.m_seqProperties = m_seqProperties;
    }
  }
}
