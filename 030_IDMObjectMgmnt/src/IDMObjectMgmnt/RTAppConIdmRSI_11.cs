/*
 * Defines plain data records that IIOP.NET marshals as CORBA IDL structs for several modules:
 * object groups, companies and company types, components, holiday and calendar data, plugin up-
 * and downloads, and string constants naming SSPI security packages. Each struct carries a
 * repository ID and numbered field order, and IIOP.NET reads these to write and read the fields in
 * CDR form. Constructors only copy their arguments into fields, with no checks. Several structs
 * nest others, such as SDate inside SHoliday, so a change to an inner struct's fields changes the
 * wire layout of every struct that holds it. The SSPI classes cannot be instantiated and serve
 * only their compile-time constants.
 */
namespace IDMObjectMgmnt
{
    /// <summary>
    /// The attribute stack repeats on every struct here. The RepositoryID string is the IDL type
    /// identifier peers use to match this type, so it must stay exactly as the IDL declares it.
    /// IdlStruct marks the type as an IDL struct rather than a value type.
    /// ExplicitSerializationOrdered makes the marshaller use each field's order number rather than
    /// its position in the source.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMObjectMgmnt/SObjectGroup:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SObjectGroup : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Order 0 puts this narrow (non-wide) IDL string first on the wire. WideChar(false) sends
        /// it through the narrow code set, unlike the wide name that follows.
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_uuidObjectGroup;
        
        /// <summary>
        /// WideChar(true) maps this field to an IDL wstring, so its characters use the wide code
        /// set negotiated for the connection.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        /// <summary>
        /// IdlSequence(0) marks an unbounded sequence: the element count is written before the
        /// elements, so an empty array goes out as a count of zero.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// Position 3 and 4 strings are narrow like the group's own identifier at position 0.
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public string m_uuidUser;
        
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
        public string m_uuidCompanyGroup;
        
        /// <summary>
        /// Parameter names shadow the fields, hence the this-qualified assignments. The description
        /// array is stored by reference, so later edits to the caller's array show through every
        /// copy of this struct. A default-constructed SObjectGroup leaves every field null.
        /// </summary>
        public SObjectGroup(string m_uuidObjectGroup, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, string m_uuidUser, string m_uuidCompanyGroup)
        {
            this.m_uuidObjectGroup = m_uuidObjectGroup;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_uuidUser = m_uuidUser;
            this.m_uuidCompanyGroup = m_uuidCompanyGroup;
        }
    }
}
namespace IDMCompanyMgmnt
{
    /// <summary>
    /// Follows the same attribute pattern as SObjectGroup, with four fields ordered 0 to 3.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMCompanyMgmnt/SCompanyType:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SCompanyType : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_uuidCompanyType;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// A bool is written as a single CDR boolean octet at the last position.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public bool m_bIsErased;
        
        /// <summary>
        /// Copies the four arguments as given, including a null name or null description array.
        /// </summary>
        public SCompanyType(string m_uuidCompanyType, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, bool m_bIsErased)
        {
            this.m_uuidCompanyType = m_uuidCompanyType;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_bIsErased = m_bIsErased;
        }
    }
    
    /// <summary>
    /// Carries fourteen fields, ordered 0 to 13. The last field is the only one that is not a
    /// string or the description sequence.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMCompanyMgmnt/SCompany:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SCompany : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Only this field and the company type reference at order 3 are narrow strings. Every
        /// other text field in this struct is wide.
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_uuidCompany;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// Same field name and narrow encoding as the identifier in SCompanyType.
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public string m_uuidCompanyType;
        
        /// <summary>
        /// Orders 4 through 12 are all wide strings, so swapping two of their order numbers would
        /// still decode without error, but into the wrong fields.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
        public string m_wstrSector;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
        public string m_wstrCompanyNumber;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(6)]
        public string m_wstrCountry;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(7)]
        public string m_wstrCity;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(8)]
        public string m_wstrZipCode;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(9)]
        public string m_wstrStreet;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(10)]
        public string m_wstrCustomerNumber;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(11)]
        public string m_wstrSapCustomerNumber;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(12)]
        public string m_wstrBranchOfTrade;
        
        /// <summary>
        /// Erased flag at order 13, the same field name that SCompanyType puts at order 3.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(13)]
        public bool m_bIsErased;
        
        /// <summary>
        /// Takes the fourteen values in the same sequence as their order numbers. Eleven parameters
        /// are strings, so passing two of them in swapped positions compiles without any warning.
        /// </summary>
        public SCompany(string m_uuidCompany, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, string m_uuidCompanyType, string m_wstrSector, string m_wstrCompanyNumber, string m_wstrCountry, string m_wstrCity, string m_wstrZipCode, string m_wstrStreet, string m_wstrCustomerNumber, string m_wstrSapCustomerNumber, string m_wstrBranchOfTrade, bool m_bIsErased)
        {
            this.m_uuidCompany = m_uuidCompany;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_uuidCompanyType = m_uuidCompanyType;
            this.m_wstrSector = m_wstrSector;
            this.m_wstrCompanyNumber = m_wstrCompanyNumber;
            this.m_wstrCountry = m_wstrCountry;
            this.m_wstrCity = m_wstrCity;
            this.m_wstrZipCode = m_wstrZipCode;
            this.m_wstrStreet = m_wstrStreet;
            this.m_wstrCustomerNumber = m_wstrCustomerNumber;
            this.m_wstrSapCustomerNumber = m_wstrSapCustomerNumber;
            this.m_wstrBranchOfTrade = m_wstrBranchOfTrade;
            this.m_bIsErased = m_bIsErased;
        }
    }
}
namespace IDMComponentMgmnt
{
    /// <summary>
    /// A component record whose order 3 holds an SVersionEx value between the description sequence
    /// and the type reference.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMComponentMgmnt/SComponent:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SComponent : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_uuidComponent;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// Marshalled at position 3 using the mapping of its own type, so any change to that type
        /// shifts what follows it on the wire.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public tGCommon.SVersionEx m_sVersion;
        
        /// <summary>
        /// Same name and narrow encoding as the identifier at order 0 of SComponentType.
        /// </summary>
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
        public string m_uuidComponentType;
        
        /// <summary>
        /// Assigns the five arguments unchanged, so the version value is stored as the caller
        /// passed it.
        /// </summary>
        public SComponent(string m_uuidComponent, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, tGCommon.SVersionEx m_sVersion, string m_uuidComponentType)
        {
            this.m_uuidComponent = m_uuidComponent;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_sVersion = m_sVersion;
            this.m_uuidComponentType = m_uuidComponentType;
        }
    }
    
    /// <summary>
    /// The smallest record in the component module: a narrow identifier, a wide name and an
    /// unbounded description sequence.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMComponentMgmnt/SComponentType:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SComponentType : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_uuidComponentType;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        public SComponentType(string m_uuidComponentType, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions)
        {
            this.m_uuidComponentType = m_uuidComponentType;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
        }
    }
}
namespace IDMTimeMgmnt
{
    /// <summary>
    /// Three signed 16-bit fields, each limited to -32768 through 32767. The constructor checks
    /// nothing, so a month of 13 or a day of 0 is stored and sent as is.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SDate:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SDate : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// CDR carries struct members by position, not by name, so only the order number ties this
        /// field to the peer's layout.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public short m_ushYear;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public short m_ushMonth;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public short m_ushDay;
        
        /// <summary>
        /// Stores year, month and day in the order their serialization numbers give.
        /// </summary>
        public SDate(short m_ushYear, short m_ushMonth, short m_ushDay)
        {
            this.m_ushYear = m_ushYear;
            this.m_ushMonth = m_ushMonth;
            this.m_ushDay = m_ushDay;
        }
    }
    
    /// <summary>
    /// Pairs a 32-bit integer identifier with sequences of names and descriptions and a nested
    /// date.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SHoliday:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SHoliday : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public int m_nHolidayId;
        
        /// <summary>
        /// Unbounded sequence of SName entries, written as a count followed by each element.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public IDMCommon.SName[] m_seqNames;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// The date is nested inline at order 3, so its three shorts follow the description
        /// sequence on the wire.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public IDMTimeMgmnt.SDate m_sDate;
        
        /// <summary>
        /// Both arrays are stored by reference. Passing null leaves the field null, with nothing
        /// substituted.
        /// </summary>
        public SHoliday(int m_nHolidayId, IDMCommon.SName[] m_seqNames, IDMCommon.SDescription[] m_seqDescriptions, IDMTimeMgmnt.SDate m_sDate)
        {
            this.m_nHolidayId = m_nHolidayId;
            this.m_seqNames = m_seqNames;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_sDate = m_sDate;
        }
    }
    
    /// <summary>
    /// Holds a single wide name and description string in place of the sequences SHoliday uses,
    /// plus a flag, an IHoliday value and the date.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SHolidayDisplayData:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SHolidayDisplayData : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public int m_nHolidayId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public string m_wstrDescription;
        
        /// <summary>
        /// A single CDR boolean at order 3, between the description and the IHoliday value.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public bool m_bUserDefined;
        
        /// <summary>
        /// Typed by the interface IHoliday. The constructor stores whatever is passed, null
        /// included.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
        public IDMTimeMgmnt.IHoliday m_rHoliday;
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
        public IDMTimeMgmnt.SDate m_sDate;
        
        /// <summary>
        /// Six arguments map one to one onto orders 0 through 5.
        /// </summary>
        public SHolidayDisplayData(int m_nHolidayId, string m_wstrName, string m_wstrDescription, bool m_bUserDefined, IDMTimeMgmnt.IHoliday m_rHoliday, IDMTimeMgmnt.SDate m_sDate)
        {
            this.m_nHolidayId = m_nHolidayId;
            this.m_wstrName = m_wstrName;
            this.m_wstrDescription = m_wstrDescription;
            this.m_bUserDefined = m_bUserDefined;
            this.m_rHoliday = m_rHoliday;
            this.m_sDate = m_sDate;
        }
    }
    
    /// <summary>
    /// Carries a 32-bit identifier and two independent name sequences. Nothing here ties the length
    /// of one sequence to the other.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SCountry:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SCountry : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public int m_nCountryId;
        
        /// <summary>
        /// Sequence of SName for the country, written with its own element count.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public IDMCommon.SName[] m_seqCountryNames;
        
        /// <summary>
        /// A second SName sequence, counted separately from the first.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SName[] m_seqStateNames;
        
        public SCountry(int m_nCountryId, IDMCommon.SName[] m_seqCountryNames, IDMCommon.SName[] m_seqStateNames)
        {
            this.m_nCountryId = m_nCountryId;
            this.m_seqCountryNames = m_seqCountryNames;
            this.m_seqStateNames = m_seqStateNames;
        }
    }
    
    /// <summary>
    /// Flattens the country record into two wide strings next to an integer.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SCountryDisplayData:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SCountryDisplayData : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// A 32-bit integer at order 0, used under this name as it stands.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public int m_nHolidayId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrCountryName;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public string m_wstrStateName;
        
        /// <summary>
        /// Copies the integer and both strings without checks.
        /// </summary>
        public SCountryDisplayData(int m_nHolidayId, string m_wstrCountryName, string m_wstrStateName)
        {
            this.m_nHolidayId = m_nHolidayId;
            this.m_wstrCountryName = m_wstrCountryName;
            this.m_wstrStateName = m_wstrStateName;
        }
    }
    
    /// <summary>
    /// Combines the usual identifier, name and description fields with an integer country ID and a
    /// one-byte count.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SFactoryCalendar:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SFactoryCalendar : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_uuidFactoryCalendar;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public IDMCommon.SDescription[] m_seqDescriptions;
        
        /// <summary>
        /// Same name and 32-bit integer type as the identifier at order 0 of SCountry.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public int m_nCountryId;
        
        /// <summary>
        /// A byte maps to an IDL octet, so the value ranges from 0 to 255. The constructor does not
        /// limit it further.
        /// </summary>
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
        public byte m_nWorkWeekDays;
        
        public SFactoryCalendar(string m_uuidFactoryCalendar, string m_wstrName, IDMCommon.SDescription[] m_seqDescriptions, int m_nCountryId, byte m_nWorkWeekDays)
        {
            this.m_uuidFactoryCalendar = m_uuidFactoryCalendar;
            this.m_wstrName = m_wstrName;
            this.m_seqDescriptions = m_seqDescriptions;
            this.m_nCountryId = m_nCountryId;
            this.m_nWorkWeekDays = m_nWorkWeekDays;
        }
    }
    
    /// <summary>
    /// All four name lists are unbounded sequences of wide strings, preceded by a 16-bit language
    /// number and a wide format string.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMTimeMgmnt/SCalendarProperties:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SCalendarProperties : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public short m_nLanguageId;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public string m_wstrDateFormat;
        
        /// <summary>
        /// On an array field, StringValue and WideChar apply to its elements: each entry is a wide
        /// string, and IdlSequence makes the whole array a counted sequence.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public string[] m_seqWeekdayLongNames;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(3)]
        public string[] m_seqWeekdayShortNames;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(4)]
        public string[] m_seqMonthLongNames;
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(5)]
        public string[] m_seqMonthShortNames;
        
        /// <summary>
        /// The four arrays are stored by reference, unchanged. The constructor does not check their
        /// lengths against each other or against any fixed count.
        /// </summary>
        public SCalendarProperties(short m_nLanguageId, string m_wstrDateFormat, string[] m_seqWeekdayLongNames, string[] m_seqWeekdayShortNames, string[] m_seqMonthLongNames, string[] m_seqMonthShortNames)
        {
            this.m_nLanguageId = m_nLanguageId;
            this.m_wstrDateFormat = m_wstrDateFormat;
            this.m_seqWeekdayLongNames = m_seqWeekdayLongNames;
            this.m_seqWeekdayShortNames = m_seqWeekdayShortNames;
            this.m_seqMonthLongNames = m_seqMonthLongNames;
            this.m_seqMonthShortNames = m_seqMonthShortNames;
        }
    }
}
namespace IDMPluginMgmnt
{
    /// <summary>
    /// A wide name followed by a raw byte sequence. Because the bytes go as a counted octet
    /// sequence, the whole stream sits in memory inside one message.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPluginMgmnt/SPluginDownload:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SPluginDownload : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_wstrName;
        
        /// <summary>
        /// byte[] maps to a sequence of octet: a length prefix, then the bytes with no character
        /// conversion.
        /// </summary>
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public byte[] m_seqByteStreamMsi;
        
        public SPluginDownload(string m_wstrName, byte[] m_seqByteStreamMsi)
        {
            this.m_wstrName = m_wstrName;
            this.m_seqByteStreamMsi = m_seqByteStreamMsi;
        }
    }
    
    /// <summary>
    /// Upload form: the XML byte stream at order 1 comes before the MSI stream at order 2, the
    /// reverse of nothing in the download struct, which has only the MSI stream.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMPluginMgmnt/SPluginUpload:1.0")]
    [Ch.Elca.Iiop.Idl.IdlStructAttribute()]
    [Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Auto)]
    [System.SerializableAttribute()]
    public struct SPluginUpload : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(0)]
        public string m_wstrName;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(1)]
        public byte[] m_seqByteStreamXml;
        
        [Ch.Elca.Iiop.Idl.IdlSequenceAttribute(0)]
        [Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNrAttribute(2)]
        public byte[] m_seqByteStreamMsi;
        
        /// <summary>
        /// Both byte arrays are kept by reference, so filling or changing them after construction
        /// changes what gets sent.
        /// </summary>
        public SPluginUpload(string m_wstrName, byte[] m_seqByteStreamXml, byte[] m_seqByteStreamMsi)
        {
            this.m_wstrName = m_wstrName;
            this.m_seqByteStreamXml = m_seqByteStreamXml;
            this.m_seqByteStreamMsi = m_seqByteStreamMsi;
        }
    }
}
namespace IDMClientServices.ISspiAuthentication_package
{
    /// <summary>
    /// The IDL constant maps to a sealed class whose private constructor blocks instances, leaving
    /// ConstVal as its only use.
    /// </summary>
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMClientServices/ISspiAuthentication/SSPI_KERBEROS:1.0")]
    public sealed class SSPI_KERBEROS : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        public const string ConstVal = "Kerberos";
        
        private SSPI_KERBEROS()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMClientServices/ISspiAuthentication/SSPI_NTLM:1.0")]
    public sealed class SSPI_NTLM : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        public const string ConstVal = "NTLM";
        
        /// <summary>
        /// Private and empty so that no instance can be created.
        /// </summary>
        private SSPI_NTLM()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMClientServices/ISspiAuthentication/SSPI_NEGOTIATE:1.0")]
    public sealed class SSPI_NEGOTIATE : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        /// <summary>
        /// Same constant pattern as SSPI_KERBEROS, carrying the name of the Negotiate package.
        /// </summary>
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        public const string ConstVal = "Negotiate";
        
        private SSPI_NEGOTIATE()
        {
        }
    }
    
    [Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:IDMClientServices/ISspiAuthentication/SSPI_NEGOTIATE_PACKAGES:1.0")]
    public sealed class SSPI_NEGOTIATE_PACKAGES : Ch.Elca.Iiop.Idl.IIdlEntity
    {
        
        [Ch.Elca.Iiop.Idl.StringValueAttribute()]
        [Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
        public const string ConstVal = "Kerberos,NTLM";
        
        private SSPI_NEGOTIATE_PACKAGES()
        {
        }
    }
}
