namespace Zalvarex.Am.Appcon.PolicyManagement
{
	/// <summary>
	/// Holds some metadata for the specified rule in <see cref="Policy.GetUsage">Policy.GetUsage()</see>.
	/// </summary>
	/// <seealso cref="Policy.GetUsage">Policy.GetUsage()</seealso>
	public class PolicyUsage
	{
		private tGEventManagement.SPolicyUsage m_policyUsage;

		internal PolicyUsage(tGEventManagement.SPolicyUsage policyUsage)
		{
			m_policyUsage = policyUsage;
		}

		/// <summary>
		/// Returns the policy ID.
		/// </summary>
		public int PolicyID
		{
			get
			{
				return m_policyUsage.lPolID;
			}
		}
		/// <summary>
		/// Returns a list of rule IDs.
		/// </summary>
		public int[] RuleIDs
		{
			get
			{
				// Returns the record's array itself, so changes by a caller show through this
				// object.
				return m_policyUsage.sqRuleIDs;
			}
		}
	}
}
