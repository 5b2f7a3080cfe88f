/*
 * Declares three IDL structs of the DCRegistration module for IIOP.NET marshalling: counter data
 * (SStatValCounterInfo), descriptive data with a version (SDCInfo), and a larger record with
 * flags, severities and a parent field (SMOTInfo). Each struct is encoded field by field in
 * ascending ExplicitSerializationOrderNr. Each constructor fills every field from the argument of
 * the same name. Strings marked WideCharAttribute(true) are sent as IDL wstring and those marked
 * false as narrow IDL string, so each attribute must agree with the IDL on both ends. Two of the
 * structs embed a tGCommon.SVersion, which is encoded inline at its place in the field order.
 */
using System;

namespace DCRegistration
{
#pragma warning disable
#pragma warning restore 
#pragma warning disable
#pragma warning restore 
#pragma warning disable
	/// <summary>
	/// Eight fields with order numbers 0 to 7. Changing any number moves the bytes on the wire, and
	/// the other end must change to match.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
	[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SStatValCounterInfo:1.0")]
	public struct SStatValCounterInfo: Ch.Elca.Iiop.Idl.IIdlEntity
	{
		/// <summary>
		/// Takes all eight values by position. The two leading Int32 IDs and the two Int32 sample
		/// rates sit next to a partner of the same type, so swapped arguments still compile.
		/// </summary>
		public SStatValCounterInfo(System.Int32 lCounterID, System.Int32 lCategoryID, System.String wstrName, System.String wstrDefinition, System.Int32 sMinSampleRate, System.Int32 sMinSampleRateReporting, System.String strCounterUnit, System.Int16 m_Flags)
		{
			this.lCounterID = lCounterID;

			this.lCategoryID = lCategoryID;

			this.wstrName = wstrName;

			this.wstrDefinition = wstrDefinition;

			this.sMinSampleRate = sMinSampleRate;

			this.sMinSampleRateReporting = sMinSampleRateReporting;

			this.strCounterUnit = strCounterUnit;

			this.m_Flags = m_Flags;

		}

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
		public System.Int32 lCounterID;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
		public System.Int32 lCategoryID;

		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
		public System.String wstrName;

		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
		public System.String wstrDefinition;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
		public System.Int32 sMinSampleRate;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
		public System.Int32 sMinSampleRateReporting;

		/// <summary>
		/// A narrow string, unlike the two wide strings before it, so it is encoded with the
		/// connection's narrow code set.
		/// </summary>
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
		public System.String strCounterUnit;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
		public System.Int16 m_Flags;
	}
#pragma warning restore 
#pragma warning disable
	[System.Serializable()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SDCInfo:1.0")]
	public struct SDCInfo: Ch.Elca.Iiop.Idl.IIdlEntity
	{
		/// <summary>
		/// Fills all four fields. sVersion is marshalled as its own IDL type at position 2, between
		/// the description and the icon number.
		/// </summary>
		public SDCInfo(System.String strName, System.String strDescription, tGCommon.SVersion sVersion, System.Int16 nDefaultIcon)
		{
			this.strName = strName;

			this.strDescription = strDescription;

			this.sVersion = sVersion;

			this.nDefaultIcon = nDefaultIcon;

		}

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		public System.String strName;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		public System.String strDescription;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
		public tGCommon.SVersion sVersion;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
		public System.Int16 nDefaultIcon;
	}
#pragma warning restore 
#pragma warning disable
	[System.Serializable()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SMOTInfo:1.0")]
	public struct SMOTInfo: Ch.Elca.Iiop.Idl.IIdlEntity
	{
		/// <summary>
		/// Eleven arguments in the same order as order numbers 0 to 10. The three booleans next to
		/// each other and the narrow strings can be swapped without a compile error, so named
		/// arguments make calls clearer.
		/// </summary>
		public SMOTInfo(System.String strDisplayName, System.String strDescription, tGCommon.SVersion sVersion, System.Boolean bLicenseRequired, System.Boolean bAutomaticInstanceDetection, System.Boolean bLoginForData, System.String strUniqueMOTStruct, System.String strEventStruct, System.Int32 ulSupportedSeverities, System.String sParentMOT, System.Int16 nDefaultIcon)
		{
			this.strDisplayName = strDisplayName;

			this.strDescription = strDescription;

			this.sVersion = sVersion;

			this.bLicenseRequired = bLicenseRequired;

			this.bAutomaticInstanceDetection = bAutomaticInstanceDetection;

			this.bLoginForData = bLoginForData;

			this.strUniqueMOTStruct = strUniqueMOTStruct;

			this.strEventStruct = strEventStruct;

			this.ulSupportedSeverities = ulSupportedSeverities;

			this.sParentMOT = sParentMOT;

			this.nDefaultIcon = nDefaultIcon;

		}

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		public System.String strDisplayName;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		public System.String strDescription;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
		public tGCommon.SVersion sVersion;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
		public System.Boolean bLicenseRequired;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
		public System.Boolean bAutomaticInstanceDetection;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
		public System.Boolean bLoginForData;

		/// <summary>
		/// First of three narrow strings, at positions 6, 7 and 9; position 8 between them is an
		/// Int32.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
		public System.String strUniqueMOTStruct;

		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(7)]
		public System.String strEventStruct;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(8)]
		public System.Int32 ulSupportedSeverities;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(9)]
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
		public System.String sParentMOT;

		/// <summary>
		/// Last field, order number 10. A new field would take order number 11 to keep the existing
		/// wire layout.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(10)]
		public System.Int16 nDefaultIcon;
	}
#pragma warning restore 

}
