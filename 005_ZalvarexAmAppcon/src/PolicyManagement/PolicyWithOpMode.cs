namespace Zalvarex.Am.Appcon.PolicyManagement
{
	/// <summary>
	/// It holds some metadata for a <see cref="Policy">Policy description.</see> See <see cref="IPolicy">IPolicy for a description of the properties.</see>
	/// This class is returned when fetching a enumeration of <see cref="Policy">Policy objects</see>.
	/// </summary>
	public class PolicyWithOpMode<PolicyType> : IPolicyWithOpMode where PolicyType : IPolicy
	{
		/// <summary>
		/// Constant to represent an empty (none) operation mode. Is used by <see cref="PolicyWithOpMode{PolicyType}"/> property <see cref="OperationModeID" />
		/// to show that no operation mode is assigned.
		/// </summary>
		public const int NONE_OPERATION_MODE_ID = -1;

		private int m_policyID;
		private int m_operationModeId;

		/// <summary>
		/// Constructor which creates the PolicyWithOpMode with operationMode parameter
		/// </summary>
		/// <param name="policy">the Policy</param>
		/// <param name="operationMode">the operation mode</param>
		public PolicyWithOpMode(PolicyType policy, ActionManagement.OperationMode operationMode)
		{
			m_policyID = policy.ID;
			m_operationModeId = operationMode.ID;
		}

		/// <summary>
		/// Constructor which creates the PolicyWithOpMode without operation mode (Thus, operation mode flag is set to 'none').
		/// </summary>
		/// <param name="policy">the Policy</param>
		public PolicyWithOpMode(PolicyType policy)
		{
			m_policyID = policy.ID;
			// No mode given, so OperationModeID reads -1 (NONE_OPERATION_MODE_ID).
			m_operationModeId = NONE_OPERATION_MODE_ID;
		}

		/// <summary>
		/// Constructor which creates the PolicyWithOpMode with operationModeId parameter
		/// </summary>
		/// <param name="policyId">the policyId</param>
		/// <param name="operationModeId">the operationModeId</param>
		internal PolicyWithOpMode(int policyId, int operationModeId)
		{
			m_policyID = policyId;
			m_operationModeId = operationModeId;
		}

		/// <summary>
		/// Returns the id of the policy.
		/// </summary>
		public int PolicyID
		{
			get
			{
				return m_policyID;
			}
		}

		/// <summary>
		/// Returns the id of the operation mode.
		/// </summary>
		public int OperationModeID
		{
			get
			{
				return m_operationModeId;
			}
		}
	}
}
