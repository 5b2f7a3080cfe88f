/*
 * Declares the IDL structs of module DCRegistration that describe a method. SMethodParameter holds
 * a display name, a data type name and a validity flag. SDCMethodDef holds a method name and id,
 * one SMethodParameter for input and one for output, and three flags. IIOP.NET marshals each
 * struct by its explicit order numbers, and SDCMethodDef writes its two nested SMethodParameter
 * values inline at positions 2 and 3.
 */
using System;

namespace DCRegistration {

	[System.Serializable()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SMethodParameter:1.0")]
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
	public struct SMethodParameter: Ch.Elca.Iiop.Idl.IIdlEntity
	{
		public SMethodParameter(System.String strDisplayName, System.String strDatatype, System.Boolean bIsValid)
		{
			this.strDisplayName = strDisplayName;

			this.strDatatype = strDatatype;

			this.bIsValid = bIsValid;

		}

		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
		public System.String strDisplayName;

		/// <summary>
		/// WideChar(false) makes the data type a narrow IDL string, while the display name above is
		/// wide, so the two strings are encoded differently on the wire.
		/// </summary>
		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(false)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
		public System.String strDatatype;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
		public System.Boolean bIsValid;
	}
	[System.Serializable()]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[Ch.Elca.Iiop.Idl.ExplicitSerializationOrdered()]
	[Ch.Elca.Iiop.Idl.IdlStructAttribute()]
	[Ch.Elca.Iiop.Idl.RepositoryIDAttribute("IDL:DCRegistration/SDCMethodDef:1.0")]
	public struct SDCMethodDef: Ch.Elca.Iiop.Idl.IIdlEntity
	{
		/// <summary>
		/// Takes the fields in the same order as their serialization numbers, so the constructor
		/// arguments follow the IDL layout.
		/// </summary>
		public SDCMethodDef(System.String strDisplayName, System.Int32 lMethodID, DCRegistration.SMethodParameter sInParam, DCRegistration.SMethodParameter sOutParam, System.Boolean bExclusive, System.Boolean bCancellable, System.Boolean bIsSynchronous)
		{
			this.strDisplayName = strDisplayName;

			this.lMethodID = lMethodID;

			this.sInParam = sInParam;

			this.sOutParam = sOutParam;

			this.bExclusive = bExclusive;

			this.bCancellable = bCancellable;

			this.bIsSynchronous = bIsSynchronous;

		}

		[Ch.Elca.Iiop.Idl.StringValueAttribute()]
		[Ch.Elca.Iiop.Idl.WideCharAttribute(true)]
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(0)]
		public System.String strDisplayName;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(1)]
		public System.Int32 lMethodID;

		/// <summary>
		/// Being structs, the in and out descriptions are copied by value. A default instance has
		/// null strings and bIsValid false.
		/// </summary>
		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(2)]
		public DCRegistration.SMethodParameter sInParam;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(3)]
		public DCRegistration.SMethodParameter sOutParam;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(4)]
		public System.Boolean bExclusive;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(5)]
		public System.Boolean bCancellable;

		[Ch.Elca.Iiop.Idl.ExplicitSerializationOrderNr(6)]
		public System.Boolean bIsSynchronous;
	}
}
