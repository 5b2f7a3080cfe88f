using System;
using Ch.Elca.Iiop.Idl;
using tGCommon;
namespace tGAgent {
    /// <summary>IDL:tGAgent/IFirstContact:1.0</summary>
    [InterfaceTypeAttribute(IdlTypeInterface.IdlInterface), RepositoryIDAttribute("IDL:tGAgent/IFirstContact:1.0")]
    public interface IFirstContact : Ch.Elca.Iiop.Idl.IIdlEntity  {

        /// <summary>Idl operation: int getAgent(tGAgent.ServerConnection serverCon, [in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 token, out tGAgent.IAgent orAgent);</summary>
        [FromIdlName("getAgent")]        int getAgent(tGAgent.ServerConnection serverCon, [In, StringValue, WideChar(false)] System.String token, [Out] out tGAgent.IAgent orAgent);

        /// <summary>Idl operation: int getAgentMonitoring(tGAgent.AgentMonitorInfo info, [in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 token, out tGAgent.IAgentMonitoring agentMonitoring);</summary>
        [FromIdlName("getAgentMonitoring")]        int getAgentMonitoring(tGAgent.AgentMonitorInfo info, [In, WideChar(false), StringValue] System.String token, [Out] out tGAgent.IAgentMonitoring agentMonitoring);

        /// <summary>Idl operation: int getAgentVersion(out tGAgent.SVersionInfo sInfo);</summary>
        [FromIdlName("getAgentVersion")]        int getAgentVersion([Out] out tGAgent.SVersionInfo sInfo);

        /// <summary>Idl operation: int isAlive();</summary>
        [FromIdlName("isAlive")]        int isAlive();

        /// <summary>Idl operation: int getConnectInfo(out tGAgent.SConnectInfo connectInfo);</summary>
        [FromIdlName("getConnectInfo")]        int getConnectInfo([Out] out tGAgent.SConnectInfo connectInfo);

        /// <summary>Idl operation: int isAlive_30(tGAgent.ServerConnection_30 serverCon, long lMaskToCheck, out long lCheckCode, out long lHeartBeatCount);</summary>
        [FromIdlName("isAlive_30")]        int isAlive_30(tGAgent.ServerConnection_30 serverCon, System.Int32 lMaskToCheck, [Out] out System.Int32 lCheckCode, [Out] out System.Int32 lHeartBeatCount);

        /// <summary>Idl operation: int getAgentTimeGMT(out unsigned long gmtime);</summary>
        [FromIdlName("getAgentTimeGMT")]        int getAgentTimeGMT([Out] out System.Int32 gmtime);

        /// <summary>Idl operation: int getAgent_30(tGAgent.ServerConnection_30 serverCon, [in, wchar] IDL:omg.org/CORBA/WStringValue:1.0 token, out tGAgent.IAgent orAgent, out boolean isPollingAgent);</summary>
        [FromIdlName("getAgent_30")]        int getAgent_30(tGAgent.ServerConnection_30 serverCon, [In, StringValue, WideChar(false)] System.String token, [Out] out tGAgent.IAgent orAgent, [Out] out System.Boolean isPollingAgent);
    }
}
