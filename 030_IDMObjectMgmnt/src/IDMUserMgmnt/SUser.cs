/*
 * Holds one user as a 27-member IDL struct for IIOP.NET: identity and login data, personal and
 * contact details, links to other users by uuid, two status flags and a list of named values. All
 * members are sent in the order set by the serialization numbers. The uuid members are narrow
 * strings, while every other string is wide. The constructor takes every member in wire order and
 * stores each as given, so arrays are shared with the caller.
 */
using System;

namespace IDMUserMgmnt {

  #region STRUCTS

  [ Serializable ]
  [ System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto) ]
  [ Ch.Elca.Iiop.Idl.IdlStructAttribute() ]
  [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMUserMgmnt/SUser:1.0")]
  [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
  public struct SUser : Ch.Elca.Iiop.Idl.IIdlEntity {
    
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
    public string m_uuidUser;
    

    /// <summary>
    /// Login name and domain are wide strings, so they may hold any character the negotiated wide
    /// code set covers.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
    public string m_wstrLoginName;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
    public string m_wstrDomain;
    

    /// <summary>
    /// Sent as an unbounded sequence of octets, so the bytes cross the wire without code set
    /// conversion.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
    public byte[] m_seqPassword;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
    public string m_wstrName;
    

    /// <summary>
    /// Descriptions come sixth here, after the password bytes and the name, not third as in the
    /// other structs. Copying the wire order from those structs would break this one.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
    public IDMCommon.SDescription[] m_seqDescriptions;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
    public string m_wstrFirstName;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
    public string m_wstrLastName;
    

    /// <summary>
    /// An IDL enum is sent as its 32-bit ordinal, so the member order of the C# enum must stay in
    /// step with the peer's IDL.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
    public IDMCommon.ESex m_eSex;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
    public string m_wstrJobDescription;
    

    /// <summary>
    /// A narrow string like m_uuidUser, not a nested SUser, so only the uuid is carried.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
    public string m_uuidBoss;
    

    /// <summary>
    /// Each of the four phone and fax members is an unbounded sequence of wide strings, so any
    /// number of entries fits, and an empty array means none.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(11)]
    public string[] m_seqBusinessPhone;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(12)]
    public string[] m_seqPrivatePhone;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(13)]
    public string[] m_seqBusinessFax;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(14)]
    public string[] m_seqPrivateFax;
    

    /// <summary>
    /// These two mobile members use SMobilePhoneNumber structs as elements instead of plain
    /// strings, so their wire form follows that struct's layout.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(15)]
    public IDMCommon.SMobilePhoneNumber[] m_seqBusinessMobile;
    

    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(16)]
    public IDMCommon.SMobilePhoneNumber[] m_seqPrivateMobile;
    

    /// <summary>
    /// Email, homepage, faculty and personal number are single wide strings, unlike the phone
    /// lists.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(17)]
    public string m_wstrEmailAddress;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(18)]
    public string m_wstrHomepage;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(19)]
    public string m_wstrFaculty;
    

    /// <summary>
    /// System.Int16 maps to IDL short, 16 bits, so only values from -32768 to 32767 fit.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(20)]
    public System.Int16 m_nLanguage;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(21)]
    public string m_wstrPersonalNumber;
    

    /// <summary>
    /// These are narrow strings in a sequence, the same form as the uuid members. This list and the
    /// next carry uuids rather than embedded user structs.
    /// </summary>
    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(22)]
    public string[] m_seqUuidSubstitutes;
    

    [Ch.Elca.Iiop.Idl.StringValueAttribute()]
    [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(23)]
    public string[] m_seqUuidBackupUsers;
    

    /// <summary>
    /// Two IDL booleans in a row, at order numbers 24 and 25. CDR encodes each as one octet.
    /// </summary>
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(24)]
    public bool m_bIsErased;
    

    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(25)]
    public bool m_bIsOutOfOffice;
    

    /// <summary>
    /// Last member on the wire, so a new member needs order number 27 and the same change in the
    /// peer's IDL.
    /// </summary>
    [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(26)]
    public IDMCommon.SNamedValue[] m_seqProperties;
    
    /// <summary>
    /// The parameter order equals order numbers 0 to 26, and every argument is stored as given,
    /// arrays by reference.
    /// </summary>
    public SUser(System.String m_uuidUser, System.String m_wstrLoginName, System.String m_wstrDomain, System.Byte[] m_seqPassword, System.String m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, System.String m_wstrFirstName, System.String m_wstrLastName, IDMCommon.ESex m_eSex, System.String m_wstrJobDescription, System.String m_uuidBoss, System.String[] m_seqBusinessPhone, System.String[] m_seqPrivatePhone, System.String[] m_seqBusinessFax, System.String[] m_seqPrivateFax, IDMCommon.SMobilePhoneNumber[] m_seqBusinessMobile, IDMCommon.SMobilePhoneNumber[] m_seqPrivateMobile, System.String m_wstrEmailAddress, System.String m_wstrHomepage, System.String m_wstrFaculty, System.Int16 m_nLanguage, System.String m_wstrPersonalNumber, System.String[] m_seqUuidSubstitutes, System.String[] m_seqUuidBackupUsers, System.Boolean m_bIsErased, System.Boolean m_bIsOutOfOffice, IDMCommon.SNamedValue[] m_seqProperties) {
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

  #endregion STRUCTS

}
