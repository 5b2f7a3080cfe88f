/*
 * Defines an IDL struct that records a policy, a rule and a policy revision. SRawEvent embeds it
 * by value as its field number 10.
 */
using System;
using System.Runtime.InteropServices;
using Ch.Elca.Iiop.Idl;

namespace tGEventManagement_30
{
	[StructLayout(LayoutKind.Auto)]
	[Serializable, ExplicitSerializationOrdered]
	[IdlStruct, RepositoryID("IDL:tGEventManagement_30/SPolicyInfo:1.0")]
	public struct SPolicyInfo: IIdlEntity
	{
		[ExplicitSerializationOrderNr(0)]
		public int lPolicyId;
		[ExplicitSerializationOrderNr(1)]
		public int lRuleId;
		/// <summary>
		/// This is a signed C# short, so it holds values from -32768 to 32767.
		/// </summary>
		[ExplicitSerializationOrderNr(2)]
		public short usPolicyRevision;

		public SPolicyInfo(int lPolicyId, int lRuleId, short usPolicyRevision)
		{
			this.lPolicyId = lPolicyId;
			this.lRuleId = lRuleId;
			this.usPolicyRevision = usPolicyRevision;
		}
	}
}
