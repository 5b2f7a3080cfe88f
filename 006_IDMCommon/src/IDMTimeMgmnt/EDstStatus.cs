/*
 * An IDL enum is sent by ordinal, so member order fixes its wire values.
 */
namespace IDMTimeMgmnt
{
	using System;
	using Ch.Elca.Iiop.Idl;
	
	
	[IdlEnum]
	[Serializable()]
	[RepositoryID("IDL:IDMTimeMgmnt/EDstStatus:1.0")]
	public enum EDstStatus
	{
		
		IS_STANDARD_TIME,
		
		IS_DST,
		
		CALCULATE_DST,
	}
}
