using System;
using rtLib;
using Zalvarex.Utils.Appcon;
using tGCommon;
using tGEventManagement;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// Provides functionality for policies
	/// </summary>
	public class Policies : AmRemoteService
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Policies(AmSystem amSys)
			: base(amSys)
		{
			// This turns on connection callbacks, so OnConnectionEvents is called when the session
			// state changes.
			base.EnableConnectionCallback();
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~Policies()
		{
		}


		#region test

		/// <summary>
		/// Test function
		/// </summary>
		public ACReturn test()
		{
			try
			{
				IPolicyManager policyManager = AmSession.AMPolicyManager;

				ShortObjInfo[] allInfos;

				policyManager.getAllEventPolicies(out allInfos);

				foreach (ShortObjInfo info in allInfos)
				{
					IStatValPolicy policy;
					SStatValPolicy statPolicy;

					// The lookup uses a fixed index into allInfos instead of info, so fewer than
					// three policies makes it throw; that exception is handled as a connection
					// problem.
					ACReturn acr = new ACReturn(policyManager.getStatValPolicy(allInfos[2].lID, out policy), AmSession);
					policy.getPolicyData(AmSession.SID, out statPolicy);

					Logger.Information(Priority.RED, "Pol: " + info.strName
						+ "   Data: " + statPolicy.strUuidMot
						);
				}
			}
			catch (Exception ex)
			{
				// Any exception, including index and null errors, is reported as a connection
				// problem.
				return ReportConnectionProblem(ex);
			}
			return new ACReturn();
		}
		#endregion



		internal override void OnConnectionEvents(SessionState OldSessionState, SessionState NewSessionState)
		{
			Logger.Information(Priority.RED, "Bingo!");
		}
	}//class Policies
}//namespace Zalvarex.Am.Appcon
