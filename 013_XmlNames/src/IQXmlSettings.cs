using System;

namespace XmlNames {
	// - ! -
	// Notes:
	// Base Container Version 3.4 -> V6.2 names are identical (except Version number)
	// - ! -
	// Do NOT use Numerics or Strings containing values nested in logic statements
	// Use custom enums for all the non constant values recognized in SM Architecture and behavior
	// - ! -

	internal struct AttVal
	{
		/// <summary>
		/// Attribute value rather than a name; a reader comparing against it must match this exact
		/// case-sensitive string, since XML text comparison is ordinal.
		/// </summary>
		public const string ManagedObject = "ManagedObject";
	}

	/// <summary>
	/// Root element; a file whose root name differs from this constant will not match, so renaming
	/// breaks existing settings files.
	/// </summary>
	internal struct DocElem
	{
		public const string Name = "ITEM_HOLDER_TREE";
		public const string AttVer = "VERSION";
		/// <summary>
		/// Holds the bitness flag written as in the sample below, 32 mapped to 0 and 64 to 1.
		/// </summary>
		public const string AttBit = "BITS";
		//<ITEM_HOLDER_TREE VERSION="1.0" BITS="32=0|64=1">
	}

	/// <summary>
	/// The EventClass is a Base source of the Event Names in Schema
	/// </summary>
	internal struct EvtClsElem
	{
		public const string Name = "EVENTCLASS";
		public const string AttMonCnt = "MONITORCOUNTER";
		public const string AttAlias = "ALIAS";
		public const string AttAmName = "AMNAME";
		public const string AttNmProp = "MAPPED2NAME";
		public const string AttAmStaticRef = "AMSTATREF";
		//<EVENTCLASS MONITORCOUNTER="Booster Station &amp; Pump_SPRM" ALIAS="SPRM" AMNAME="AM_BoosterStation_SPRM_Evt">
	}

	internal struct EvtClsFldElem
	{
		public const string Name = "EVENTCLASS_FOLDER";
	} 

	internal struct FolderElem
	{
		public const string Name = "FOLDER";
		public const string AttNMDB = "NMDBHOST";
		public const string AttDBMS = "DBMHOST";
		/// <summary>
		/// Retention in days, stored as text and parsed by the reader, e.g. "30".
		/// </summary>
		public const string AttDAYS = "HISTDAYS";
		//<FOLDER NMDBHOST="..." DBMHOST="..." HISTDAYS="30">
	}

	internal struct ItemFldElem
	{
		public const string Name = "ITEM_HOLDER";
		/// <summary>
		/// Both UUID attributes carry GUID text; changing these names orphans identifiers already
		/// saved in files.
		/// </summary>
		public const string AttSvrUid = "DYN_UUID_SERVER";
		public const string AttDynUid = "DYN_UUID";
		public const string AttItmTyp = "ITEM_TYPE";
		public const string AttSvrHst = "SERVER_HOST";
		public const string AttGetAvl = "AVAILABILITY";
		public const string AttGetRep = "REPORTING";

		//<ITEM_HOLDER DYN_UUID_SERVER="cc6457d6-4f84-4a97-96ca-17e3caaf9f4e" DYN_UUID="eea871d0-b2aa-47b7-93ff-8b178b47227d" ITEM_TYPE="0" SERVER_HOST="..." AVAILABILITY="false" REPORTING="false">
	}
}
