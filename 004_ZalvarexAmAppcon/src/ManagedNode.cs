/*
 * Wraps one remote managed-node interface for a session and turns its calls into ACReturn results.
 * Every query sends the session ID from AmSession and checks the returned code against
 * AMRetCode.OK. On a bad code it logs and returns an ACReturn built from that code, and any thrown
 * exception is mapped through ReportConnectionProblem. Outputs are preset to null or -1 and filled
 * only once the call succeeds. The node name is fetched once at construction, and data collectors
 * are built either from one ID or by listing them in short form and then fetching each one by ID.
 */
using System;
using System.Collections.Generic;

using TorriVo = Zalvarex.Utils.Logger.Logger;
using ACRetCode = Zalvarex.Utils.Appcon.ACRetCode;
using ACReturn = Zalvarex.Utils.Appcon.ACReturn;
using Zalvarex.Am.Appcon.ACException;


namespace Zalvarex.Am.Appcon
{
    public sealed class ManagedNode : ManageableElement
    {
        /// <summary>
        /// Remote interface that every method here calls; it is also handed to the base class, but
        /// kept here typed for the node-specific calls.
        /// </summary>
        tGAMServer.IManagedNode m_managedNode;

        internal ManagedNode(AmSystem amSys, tGAMServer.IManagedNode managedNode)
            : base(amSys, managedNode)
        {
            m_managedNode = managedNode;
            // Init must run after the field is set because it calls through m_managedNode; a
            // failing name lookup throws out of the constructor, so no node object without a name
            // is handed back.
            Init();
        }

        public override EManageableElementType ManageableElementType
        {
            get { return EManageableElementType.ManagedNode; }
        }

        /// <summary>
        /// Decodes the node's property bitmask into flags, testing three bits in a fixed order.
        /// Example: a mask with the polling and remote-install bits set yields [POLLING_ENABLED,
        /// REMINST_ALLOWED]; a mask of zero yields an empty list, not null.
        /// </summary>
        internal ACReturn GetNodeProperties(out IList<EMnProperty> properties)
        {
            properties = null;
            Int32 props = 0;

            try
            {
                Int64 retCode = m_managedNode.getNodeProperties(
                    AmSession.SID,          // lSID
                    out props);             // pNodeProperties

                // The code is checked before props is read, so properties stays null on a failing
                // code.
                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getNodeProperties returned error: " + returnValue.Text);

                    return returnValue;
                }

                properties = new List<EMnProperty>();
                // Each test is independent, so any combination of the three bits can appear and
                // all other bits are ignored.
                if ((props & (int)EDbMnProperties.NODE_PROP_POLLING_ENABLED) != 0)
                {
                    properties.Add(EMnProperty.POLLING_ENABLED);
                }

                if ((props & (int)EDbMnProperties.NODE_PROP_REMOTE_EXEC_ALLOWED) != 0)
                {
                    properties.Add(EMnProperty.REMEXEC_ALLOWED);
                }

                if ((props & (int)EDbMnProperties.NODE_PROP_REMOTE_INST_ALLOWED) != 0)
                {
                    properties.Add(EMnProperty.REMINST_ALLOWED);
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Fetches one data collector by its numeric ID; the static UUID is not sent to the server
        /// but passed to the DataCollector wrapper together with the returned interface.
        /// </summary>
        internal ACReturn GetDc(Int32 dcId, string staticUuidDc, out DataCollector dataCollector)
        {
            dataCollector = null;
            tGAMServer.IDataCollector dcIf = null;
            try
            {
                Int64 retCode = m_managedNode.getDCById(
                    AmSession.SID,          // lSID
                    dcId,                   // lId
                    out dcIf);              // pDataCollector

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getDCById returned error: " + returnValue.Text);

                    return returnValue;
                }

                dataCollector = new DataCollector(AmSystem, dcIf, staticUuidDc);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        // provide firstContactPort knowledge
        public ACReturn GetFirstContactPort(out Int16 port)
        {
            // The preset is needed because an out parameter must be assigned on every path,
            // including the catch, where the remote call may not have written it.
            port = -1;

            try
            {
                Int64 retCode = m_managedNode.getFirstContactPort(AmSession.SID, out port);
                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getFirstContactPort returned error: " + returnValue.Text);

                    return returnValue;
                }
            }
            catch (Exception ex)
            {

                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Reads node information into a raw struct and wraps it in ManagedNodeInfo; a bad return
        /// code is thrown as AmReturnException, which the catch below receives like any other
        /// exception.
        /// </summary>
        public ACReturn GetInformation(out ManagedNodeInfo info)
        {
            info = null;
            tGAgent.ManagedNodeInfo rawInfo = default(tGAgent.ManagedNodeInfo);
            try
            {
                Int64 retCode = m_managedNode.getInformation(
                    AmSession.SID, // int lSID 
                    out rawInfo);  // see tGAgent.idl             
                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getInformation returned error: " + returnValue.Text);

                    throw new AmReturnException(returnValue);
                }

                info = new ManagedNodeInfo(rawInfo);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Takes the ID and UUID from a short-form entry, as produced by the listing overload
        /// below.
        /// </summary>
        public ACReturn GetDcByObjectInfo(ShortObjectInfo dcInfo, out DataCollector dataCollector)
        {
            return GetDc(dcInfo.ID, dcInfo.UUID, out dataCollector);
        }

        /// <summary>
        /// Lists collectors in short form, then makes one getDCById call per entry, so n collectors
        /// cost n + 1 remote calls. It stops at the first failure and returns that error.
        /// </summary>
        public ACReturn GetAllDataCollectors(out DataCollector[] dcs)
        {
            dcs = null;
            ShortObjectInfo[] resultList;
            ACReturn returnValue = GetAllDataCollectors(out resultList);
            if (returnValue.HasError)
                return returnValue;

            dcs = new DataCollector[resultList.Length];
            for (int i = 0; i < resultList.Length; i++)
            {
                // dcs[i] is written even when GetDc fails, so the failing index and all later ones
                // stay null while earlier entries remain filled.
                returnValue = GetDcByObjectInfo(resultList[i], out dcs[i]);
                if (returnValue.HasError)
                    return returnValue;
            }

            return new ACReturn();
        }

        /// <summary>
        /// Short-form listing in one remote call: each ShortObjInfo is copied into a
        /// ShortObjectInfo at the same index, and an empty server list gives an empty array.
        /// </summary>
        public ACReturn GetAllDataCollectors(out ShortObjectInfo[] infos)
        {
            infos = null;

            tGCommon.ShortObjInfo[] resultList = null;
            try
            {
                Int64 retCode = m_managedNode.getDCsInShortForm(AmSession.SID, out resultList);
                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getDCsInShortForm returned error: " + returnValue.Text);

                    return returnValue;
                }

                int resultLength = resultList.Length;
                infos = new ShortObjectInfo[resultLength];
                for (int i = 0; i < resultLength; i++)
                {
                    infos[i] = new ShortObjectInfo(resultList[i]);
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Reads the node configuration struct and wraps it in ManagedNodeConfig.
        /// </summary>
        public ACReturn GetMNConfig(out ManagedNodeConfig config)
        {
            config = null;
            tGAgent.MNConfig cfg = default(tGAgent.MNConfig);

            try
            {
                Int64 retCode = m_managedNode.getMNConfig(
                    AmSession.SID,          // lSID
                    out cfg);               // pMNConfig

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMNConfig returned error: " + returnValue.Text);

                    return returnValue;
                }

                config = new ManagedNodeConfig(cfg);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Loads the node name into m_name, which is inherited from the base class; it throws on a
        /// bad code because a constructor cannot return an ACReturn.
        /// </summary>
        private void Init()
        {
            Int64 retCode = m_managedNode.getName(
                AmSession.SID,              // lSID
                out m_name);                // strName

            if (retCode != (int)AMRetCode.OK)
            {
                ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                Zalvarex.Utils.Logger.Logger.Error("getName returned error: " + returnValue.Text);

                throw new AmReturnException(returnValue);
            }
        }
    }
}
