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

					ACReturn acr = new ACReturn(policyManager.getStatValPolicy(info.lID, out policy), AmSession);
					policy.getPolicyData(AmSession.SID, out statPolicy);

					Logger.Information(Priority.RED, "Pol: " + info.strName
						+ "   Data: " + statPolicy.strUuidMot
						);
				}
			}
			catch (Exception ex)
			{
				// Any exception, including null errors, is reported as a connection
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
