/*
 * Declares the IDMCommon module's CORBA IDL data types and constants for the IIOP.NET remoting
 * library. Each struct carries an IDL repository ID and marshals its fields in the order set by
 * ExplicitSerializationOrderNr. Those numbers, not the C# declaration order, fix the wire layout a
 * peer must match. A string marked WideChar(true) travels as an IDL wstring and one marked
 * WideChar(false) as a narrow string. The sealed classes each expose one ConstVal: GUID-form
 * identifiers, two Int32 pattern codes, and eight single-bit Int64 activity values that can be
 * ORed together.
 */
using System;

namespace IDMCommon
{
    #region IDM SEnvelope

    /// <summary>
    /// Pairs a version number with a payload of IDL type any. The any carries its own type code, so
    /// the receiver learns the payload's type from the stream, not from this struct.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SEnvelope:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SEnvelope : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        /// <summary>
        /// Every constructor in this file names its parameters after the fields, so the this.
        /// prefix is required. Without it, each assignment would write the parameter back to itself
        /// and leave the field at its default.
        /// </summary>
        public SEnvelope(System.Int32 m_nVersion, System.Object m_anyData)
        {
            this.m_nVersion = m_nVersion;
            this.m_anyData = m_anyData;
        }

        /// <summary>
        /// Order 0 puts the version ahead of the payload on the wire. A reader can therefore check
        /// the version before it decodes the any.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.Int32 m_nVersion;
        /// <summary>
        /// ObjectIdlType(Any) makes the library marshal this object as a CORBA any, not as a value
        /// type or object reference. Any IDL-mapped value can be stored here.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ObjectIdlType(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Object m_anyData;
    }

    #endregion // IDM SEnvelope

    #region IDM SEnvelopeSeq

    /// <summary>
    /// Has the same two-field layout as SEnvelope but its own repository ID. The two are distinct
    /// IDL types, and one cannot stand in for the other where a type code is checked.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SEnvelopeSeq:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SEnvelopeSeq : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SEnvelopeSeq(System.Int32 m_nVersion, System.Object m_seqAnyData)
        {
            this.m_nVersion = m_nVersion;
            this.m_seqAnyData = m_seqAnyData;
        }

        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.Int32 m_nVersion;
        /// <summary>
        /// Declared as object and marshalled as any, so the C# type does not restrict what is
        /// stored here, whatever the field's name.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ObjectIdlType(Ch.Elca.Iiop.Idl.IdlTypeObject.Any)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Object m_seqAnyData;
    }

    #endregion // IDM SEnvelopeSeq

    #region IDM SName

    /// <summary>
    /// A 16-bit language id followed by a wide-string name. SDescription has the same layout under
    /// a different repository ID.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SName:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SName : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SName(System.Int16 m_nLanguageId, System.String m_wstrName)
        {
            this.m_nLanguageId = m_nLanguageId;
            this.m_wstrName = m_wstrName;
        }

        /// <summary>
        /// Int16 maps to IDL short, so ids are limited to -32768 through 32767.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.Int16 m_nLanguageId;
        /// <summary>
        /// StringValue with WideChar(true) sends the name as a wstring, which keeps non-ASCII text
        /// intact.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrName;
    }

    #endregion // IDM SName

    #region IDM SDescription

    /// <summary>
    /// Has the same layout as SName, a language id then a wide string, but keeps a separate
    /// repository ID so the two types stay distinct on the wire.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SDescription:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDescription : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SDescription(System.Int16 m_nLanguageId, System.String m_wstrDescription)
        {
            this.m_nLanguageId = m_nLanguageId;
            this.m_wstrDescription = m_wstrDescription;
        }

        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.Int16 m_nLanguageId;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrDescription;
    }

    #endregion // IDM SDescription

    #region IDM SCheckTaskPrivilege

    /// <summary>
    /// Holds a pattern identifier and a 64-bit activities value. The field is Int64, the same type
    /// as the ACT_ constants below, so those flags can be ORed into it. For example, ACT_VIEW |
    /// ACT_EDIT is 0x2 | 0x4 = 0x6.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SCheckTaskPrivilege:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SCheckTaskPrivilege : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SCheckTaskPrivilege(System.String m_uuidPattern, System.Int64 m_nActivities)
        {
            this.m_uuidPattern = m_uuidPattern;
            this.m_nActivities = m_nActivities;
        }

        /// <summary>
        /// WideChar(false) sends the identifier as a narrow string, the same form used by the GUID
        /// constants in this file.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_uuidPattern;
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Int64 m_nActivities;
    }

    #endregion // IDM SCheckTaskPrivilege

    #region IDM SCheckObjectPrivilege

    /// <summary>
    /// Begins with the same two fields in the same order as SCheckTaskPrivilege and adds an object
    /// identifier at order 2. Because its repository ID differs, it is still a separate IDL type.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SCheckObjectPrivilege:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SCheckObjectPrivilege : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SCheckObjectPrivilege(
            System.String m_uuidPattern,
            System.Int64 m_nActivities,
            System.String m_uuidObject)
        {
            this.m_uuidPattern = m_uuidPattern;
            this.m_nActivities = m_nActivities;
            this.m_uuidObject = m_uuidObject;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_uuidPattern;
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Int64 m_nActivities;
        /// <summary>
        /// Order 2 places the object identifier after the activities value. Reordering the numbers
        /// would break compatibility with any peer built against the current layout.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public System.String m_uuidObject;
    }

    #endregion // IDM SCheckObjectPrivilege

    #region IDM SNamedValue

    /// <summary>
    /// A name and a value, both sent as wide strings. SDisplayData carries a sequence of these as
    /// its property list.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SNamedValue:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SNamedValue : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SNamedValue(System.String m_wstrName, System.String m_wstrValue)
        {
            this.m_wstrName = m_wstrName;
            this.m_wstrValue = m_wstrValue;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_wstrName;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrValue;
    }

    #endregion // IDM SNamedValue

    #region IDM SMobilePhoneNumber

    /// <summary>
    /// Two wide strings, the phone number first and the provider second, in the order set by the
    /// serialization numbers.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SMobilePhoneNumber:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SMobilePhoneNumber : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SMobilePhoneNumber(System.String m_wstrPhoneNumber, System.String m_wstrProvider)
        {
            this.m_wstrPhoneNumber = m_wstrPhoneNumber;
            this.m_wstrProvider = m_wstrProvider;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_wstrPhoneNumber;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrProvider;
    }

    #endregion // IDM SMobilePhoneNumber

    #region IDM SArgument

    /// <summary>
    /// A version, a count and a raw byte buffer. IdlSequence(0) makes seqBuf an unbounded octet
    /// sequence, which carries its own length on the wire. Nothing here ties ulCnt to
    /// seqBuf.Length, so callers must keep the two consistent themselves.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SArgument:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SArgument : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SArgument(System.Int32 ulVersion, System.Int32 ulCnt, System.Byte[] seqBuf)
        {
            this.ulVersion = ulVersion;
            this.ulCnt = ulCnt;
            this.seqBuf = seqBuf;
        }

        /// <summary>
        /// Int32 maps to IDL long and is signed, so the value ranges from -2147483648 to
        /// 2147483647.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.Int32 ulVersion;
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Int32 ulCnt;
        /// <summary>
        /// Bound 0 means the sequence has no maximum length, so a buffer of any size is accepted
        /// here.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequence(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public System.Byte[] seqBuf;
    }

    #endregion // IDM SArgument

    #region IDM SDisplayData

    /// <summary>
    /// Combines an entity identifier, a wide name, a wide description, an IEntity reference and a
    /// property list. The five fields go out in that order, 0 through 4.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SDisplayData:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDisplayData : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SDisplayData(
            System.String m_uuidEntity,
            System.String m_wstrName,
            System.String m_wstrDescription,
            IEntity m_rEntity,
            SNamedValue[] m_seqProperties)
        {
            this.m_uuidEntity = m_uuidEntity;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_rEntity = m_rEntity;
            this.m_seqProperties = m_seqProperties;
        }

        /// <summary>
        /// This identifier is narrow, while the name and description after it are wide.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_uuidEntity;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrName;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public System.String m_wstrDescription;
        /// <summary>
        /// The IEntity member is marshalled by whatever mapping the library applies to the IEntity
        /// type. This struct adds no attribute that changes that mapping.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
        public IEntity m_rEntity;
        /// <summary>
        /// An unbounded sequence of SNamedValue. Each element is written as its own struct, name
        /// then value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequence(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
        public SNamedValue[] m_seqProperties;
    }

    #endregion // IDM SDisplayData

    #region IDM SLanguage

    /// <summary>
    /// An Int16 id and a wide name. The id has the same type as m_nLanguageId in SName and
    /// SDescription.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SLanguage:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SLanguage : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SLanguage(System.Int16 m_nId, System.String m_wstrName)
        {
            this.m_nId = m_nId;
            this.m_wstrName = m_wstrName;
        }

        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.Int16 m_nId;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrName;
    }

    #endregion // IDM SLanguage

    #region IDM STaskPatternActivities

    /// <summary>
    /// Has the same field types and order as SCheckTaskPrivilege, a narrow pattern identifier then
    /// an Int64 activities value, but under its own repository ID.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/STaskPatternActivities:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct STaskPatternActivities : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public STaskPatternActivities(System.String m_uuidPattern, System.Int64 m_nActivities)
        {
            this.m_uuidPattern = m_uuidPattern;
            this.m_nActivities = m_nActivities;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_uuidPattern;
        /// <summary>
        /// An Int64 like the ACT_ constants, so a value such as ACT_INSERT | ACT_DELETE, 0x1 | 0x8
        /// = 0x9, fits in this field.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Int64 m_nActivities;
    }

    #endregion // IDM STaskPatternActivities

    #region IDM SActivity

    /// <summary>
    /// A wide name, then a sequence of descriptions, then an Int64 value.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SActivity:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SActivity : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SActivity(System.String m_wstrName, SDescription[] m_seqDescriptions, System.Int64 m_nValue)
        {
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_nValue = m_nValue;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_wstrName;
        /// <summary>
        /// Each SDescription element carries its own language id, so one activity can hold its
        /// description in several languages.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequence(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public SDescription[] m_seqDescriptions;
        /// <summary>
        /// Because this field follows a variable-length sequence, its position in the byte stream
        /// depends on how many descriptions came before it.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public System.Int64 m_nValue;
    }

    #endregion // IDM SActivity

    #region IDM SDomain

    /// <summary>
    /// A wide domain name plus a flag. The flag maps to IDL boolean and is sent as a single octet.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SDomain:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDomain : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SDomain(System.String m_wstrName, System.Boolean m_bLocalHostName)
        {
            this.m_wstrName = m_wstrName;
            this.m_bLocalHostName = m_bLocalHostName;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_wstrName;
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.Boolean m_bLocalHostName;
    }

    #endregion // IDM SDomain

    #region IDM SDomainUser

    /// <summary>
    /// Three wide strings: name, full name, comment, sent in that order.
    /// </summary>
    [Serializable]
    [Ch.Elca.Iiop.Idl.IdlStruct]
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SDomainUser:1.0")]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    public struct SDomainUser : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        public SDomainUser(System.String m_wstrName, System.String m_wstrFullName, System.String m_wstrComment)
        {
            this.m_wstrName = m_wstrName;
            this.m_wstrFullName = m_wstrFullName;
            this.m_wstrComment = m_wstrComment;
        }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
        public System.String m_wstrName;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
        public System.String m_wstrFullName;
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
        public System.String m_wstrComment;
    }

    #endregion // IDM SDomainUser

    #region IDM ZERO_UUID

    /// <summary>
    /// Each constant holder in this file follows one pattern. A sealed class with a private
    /// constructor cannot be instantiated or subclassed and exists only to publish ConstVal under
    /// an IDL repository ID.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ZERO_UUID:1.0")]
    public sealed class ZERO_UUID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ZERO_UUID() { }

        /// <summary>
        /// A C# const is copied into every assembly that reads it at compile time. Changing
        /// ConstVal here therefore has no effect on an assembly until that assembly is rebuilt.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "00000000-0000-0000-0000-000000000000";
    }

    #endregion // IDM ZERO_UUID

    #region IDM INVALID_DB_ID

    /// <summary>
    /// The only negative constant here, an Int32 of -1. Unlike the string constants, it is compared
    /// by value with ==.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/INVALID_DB_ID:1.0")]
    public sealed class INVALID_DB_ID : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private INVALID_DB_ID() { }

        public const System.Int32 ConstVal = -1;
    }

    #endregion // IDM INVALID_DB_ID

    #region IDM ZALVAREX_SRC_SYSTEM

    /// <summary>
    /// The only string constant here marked WideChar(true), so it is an IDL wstring. The GUID
    /// constants are narrow strings.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ZALVAREX_SRC_SYSTEM:1.0")]
    public sealed class ZALVAREX_SRC_SYSTEM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ZALVAREX_SRC_SYSTEM() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(true)]
        public const System.String ConstVal = "ZALVAREX";
    }

    #endregion // IDM ZALVAREX_SRC_SYSTEM

    #region IDM USR_AM_SYSTEM

    /// <summary>
    /// A narrow-string GUID constant in lowercase 8-4-4-4-12 hex form. Comparing it with string ==
    /// is ordinal and case-sensitive, so an uppercase rendering of the same GUID would not match.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/USR_AM_SYSTEM:1.0")]
    public sealed class USR_AM_SYSTEM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private USR_AM_SYSTEM() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "76da959a-b3d2-406a-b7fb-49f626ae4cb2";
    }

    #endregion // IDM USR_AM_SYSTEM

    #region IDM USR_DEFAULT_ADMIN

    /// <summary>
    /// Another lowercase GUID-form narrow string. It follows the same const inlining and case rules
    /// as the other identifiers in this file.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/USR_DEFAULT_ADMIN:1.0")]
    public sealed class USR_DEFAULT_ADMIN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private USR_DEFAULT_ADMIN() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "f046c5b3-b9de-46e6-af8d-f929cd999c06";
    }

    #endregion // IDM USR_DEFAULT_ADMIN

    #region IDM LG_WORKING_AREA

    /// <summary>
    /// A GUID-form narrow string, published like the others through a non-instantiable sealed
    /// holder.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/LG_WORKING_AREA:1.0")]
    public sealed class LG_WORKING_AREA : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private LG_WORKING_AREA() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "3262d452-06d6-44a3-9d28-a2ee54a87263";
    }

    #endregion // IDM LG_WORKING_AREA

    #region IDM CT_AM

    /// <summary>
    /// First of five constants with the CT_ prefix. Each holds a different GUID-form narrow string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/CT_AM:1.0")]
    public sealed class CT_AM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private CT_AM() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "752da54e-100e-4fbe-a703-decaa023a823";
    }

    #endregion // IDM CT_AM

    #region IDM CT_IDM

    /// <summary>
    /// CT_ constant. Its value differs from the other four CT_ GUIDs, so code that selects by these
    /// constants can tell them apart.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/CT_IDM:1.0")]
    public sealed class CT_IDM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private CT_IDM() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "afceeaca-76b3-4c59-b3f3-3f276de4f3f1";
    }

    #endregion // IDM CT_IDM

    #region IDM CT_DBM

    /// <summary>
    /// CT_ constant. It is a narrow string in lowercase hex, like its siblings.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/CT_DBM:1.0")]
    public sealed class CT_DBM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private CT_DBM() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "3670935e-e9ee-49f1-b727-c543ec23f2bf";
    }

    #endregion // IDM CT_DBM

    #region IDM CT_CDA

    /// <summary>
    /// CT_ constant. It is a narrow string in lowercase hex, like its siblings.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/CT_CDA:1.0")]
    public sealed class CT_CDA : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private CT_CDA() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "5e8fef4e-7348-434a-ab9d-8f2b1817e108";
    }

    #endregion // IDM CT_CDA

    #region IDM CT_AMC

    /// <summary>
    /// Last of the five CT_ constants, again a distinct lowercase GUID-form narrow string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/CT_AMC:1.0")]
    public sealed class CT_AMC : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private CT_AMC() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "f5d079ba-5189-4535-bdbf-1aec08f74437";
    }

    #endregion // IDM CT_AMC

    #region IDM MDL_IDM_SERVER

    /// <summary>
    /// A GUID-form narrow string published under its own repository ID.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/MDL_IDM_SERVER:1.0")]
    public sealed class MDL_IDM_SERVER : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private MDL_IDM_SERVER() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "d87fac11-e375-4349-a386-b51f12194682";
    }

    #endregion // IDM MDL_IDM_SERVER

    #region IDM TASK_PATTERN

    /// <summary>
    /// An Int32 code of 1. It is paired with OBJECT_PATTERN, whose code is 2, so the two values
    /// never collide. These are Int32, not Int64 like the ACT_ flags.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/TASK_PATTERN:1.0")]
    public sealed class TASK_PATTERN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private TASK_PATTERN() { }

        public const System.Int32 ConstVal = 0x00000001;
    }

    #endregion // IDM TASK_PATTERN

    #region IDM OBJECT_PATTERN

    /// <summary>
    /// An Int32 code of 2, distinct from TASK_PATTERN's 1.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/OBJECT_PATTERN:1.0")]
    public sealed class OBJECT_PATTERN : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private OBJECT_PATTERN() { }

        public const System.Int32 ConstVal = 0x00000002;
    }

    #endregion // IDM OBJECT_PATTERN

    #region IDM SPP_IDM_SRV_ZALVAREX_RESOURCES

    /// <summary>
    /// First of six SPP_ constants. Each is a distinct lowercase GUID-form narrow string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_ZALVAREX_RESOURCES:1.0")]
    public sealed class SPP_IDM_SRV_ZALVAREX_RESOURCES : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private SPP_IDM_SRV_ZALVAREX_RESOURCES() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "f1feb5cb-0a61-4751-a21f-2076ba211c8b";
    }

    #endregion // IDM SPP_IDM_SRV_ZALVAREX_RESOURCES

    #region IDM SPP_IDM_SRV_USER_PRIVILEGE_MGMNT

    /// <summary>
    /// SPP_ constant. It has the same narrow GUID form as the other SPP_ values.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_USER_PRIVILEGE_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_USER_PRIVILEGE_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private SPP_IDM_SRV_USER_PRIVILEGE_MGMNT() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "9fc485eb-c801-43ed-839f-3cda5c84ccc4";
    }

    #endregion // IDM SPP_IDM_SRV_USER_PRIVILEGE_MGMNT

    #region IDM SPP_IDM_SRV_OBJECT_MGMNT

    /// <summary>
    /// SPP_ constant. It has the same narrow GUID form as the other SPP_ values.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_OBJECT_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_OBJECT_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private SPP_IDM_SRV_OBJECT_MGMNT() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "f923e325-4eac-496f-b3e9-6978106033a2";
    }

    #endregion // IDM SPP_IDM_SRV_OBJECT_MGMNT

    #region IDM SPP_IDM_SRV_COMPONENT_MGMNT

    /// <summary>
    /// SPP_ constant. It has the same narrow GUID form as the other SPP_ values.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_COMPONENT_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_COMPONENT_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private SPP_IDM_SRV_COMPONENT_MGMNT() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "8f99b7b1-2bd1-498c-92b7-7d53b503bd69";
    }

    #endregion // IDM SPP_IDM_SRV_COMPONENT_MGMNT

    #region IDM SPP_IDM_SRV_TIME_DATE_MGMNT

    /// <summary>
    /// SPP_ constant. It has the same narrow GUID form as the other SPP_ values.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_TIME_DATE_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_TIME_DATE_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private SPP_IDM_SRV_TIME_DATE_MGMNT() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "2224d250-52ec-4635-b991-6168dd46391b";
    }

    #endregion // IDM SPP_IDM_SRV_TIME_DATE_MGMNT

    #region IDM SPP_IDM_SRV_PLUGIN_MGMNT

    /// <summary>
    /// Last SPP_ constant, again a distinct narrow GUID-form string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/SPP_IDM_SRV_PLUGIN_MGMNT:1.0")]
    public sealed class SPP_IDM_SRV_PLUGIN_MGMNT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private SPP_IDM_SRV_PLUGIN_MGMNT() { }

        [Ch.Elca.Iiop.Idl.StringValue]
        [Ch.Elca.Iiop.Idl.WideChar(false)]
        public const System.String ConstVal = "f0cb6411-0d94-4825-b632-33f6309a17ff";
    }

    #endregion // IDM SPP_IDM_SRV_PLUGIN_MGMNT

    #region IDM ACT_INSERT

    /// <summary>
    /// Bit 0 of the Int64 activity values. The eight ACT_ constants each set exactly one of bits 0
    /// through 7, so any combination ORs into a distinct mask, and bits 8 to 63 are left unused by
    /// them. Test one flag with (mask &amp; ACT_INSERT.ConstVal) != 0.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_INSERT:1.0")]
    public sealed class ACT_INSERT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_INSERT() { }

        public const System.Int64 ConstVal = 0x0000000000000001L;
    }

    #endregion // IDM ACT_INSERT

    #region IDM ACT_VIEW

    /// <summary>
    /// Bit 1, value 0x2. With ACT_INSERT it forms 0x3.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_VIEW:1.0")]
    public sealed class ACT_VIEW : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_VIEW() { }

        public const System.Int64 ConstVal = 0x0000000000000002L;
    }

    #endregion // IDM ACT_VIEW

    #region IDM ACT_EDIT

    /// <summary>
    /// Bit 2, value 0x4. ACT_VIEW | ACT_EDIT gives 0x6.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_EDIT:1.0")]
    public sealed class ACT_EDIT : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_EDIT() { }

        public const System.Int64 ConstVal = 0x0000000000000004L;
    }

    #endregion // IDM ACT_EDIT

    #region IDM ACT_DELETE

    /// <summary>
    /// Bit 3, value 0x8. All of the first four flags together give 0xF.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_DELETE:1.0")]
    public sealed class ACT_DELETE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_DELETE() { }

        public const System.Int64 ConstVal = 0x0000000000000008L;
    }

    #endregion // IDM ACT_DELETE

    #region IDM ACT_INSTALL

    /// <summary>
    /// Bit 4, value 0x10. It is paired with ACT_UNINSTALL at bit 5.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_INSTALL:1.0")]
    public sealed class ACT_INSTALL : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_INSTALL() { }

        public const System.Int64 ConstVal = 0x0000000000000010L;
    }

    #endregion // IDM ACT_INSTALL

    #region IDM ACT_UNINSTALL

    /// <summary>
    /// Bit 5, value 0x20. ACT_INSTALL | ACT_UNINSTALL gives 0x30.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_UNINSTALL:1.0")]
    public sealed class ACT_UNINSTALL : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_UNINSTALL() { }

        public const System.Int64 ConstVal = 0x0000000000000020L;
    }

    #endregion // IDM ACT_UNINSTALL

    #region IDM ACT_START

    /// <summary>
    /// Bit 6, value 0x40. It is paired with ACT_STOP at bit 7.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_START:1.0")]
    public sealed class ACT_START : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_START() { }

        public const System.Int64 ConstVal = 0x0000000000000040L;
    }

    #endregion // IDM ACT_START

    #region IDM ACT_STOP

    /// <summary>
    /// Bit 7, value 0x80, the highest ACT_ flag. All eight flags ORed together give 0xFF.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryID("IDL:IDMCommon/ACT_STOP:1.0")]
    public sealed class ACT_STOP : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        private ACT_STOP() { }

        public const System.Int64 ConstVal = 0x0000000000000080L;
    }

    #endregion // IDM ACT_STOP
}
