/*
 * Offers session-wide queries over managed nodes, event categories, data collector and MOT type
 * info, server state and the managed-element tree. Each method calls one of the session's remote
 * managers (AMNodeManager, AMInfoManager or AMClientServices) with the session ID. A non-OK code
 * is logged and returned as an ACReturn, and any exception goes through ReportConnectionProblem.
 * Successful results are copied from remote structs into wrapper objects in server order. The node
 * list overloads form a pair: the short-form call lists entries, and the object form then fetches
 * each entry by ID.
 */
using System;
using System.Collections.Generic;

using ACRetCode = Zalvarex.Utils.Appcon.ACRetCode;
using ACReturn = Zalvarex.Utils.Appcon.ACReturn;
using Zalvarex.Am.Appcon.Reptree;


namespace Zalvarex.Am.Appcon
{
    using ModelMOT;
    using Zalvarex.Am.Appcon;


    public class ManagedNodes : AmRemoteService
    {
        internal ManagedNodes(AmSystem amSys)
         : base(amSys)
        {
        }

        /// <summary>
        /// Looks up one node by ID and wraps its interface; the ManagedNode constructor fetches the
        /// node name, which is a second remote call whose failure also ends in the catch below.
        /// </summary>
        public ACReturn GetManagedNodeById(Int32 id, out ManagedNode managedNode)
        {
            managedNode = null;
            tGAMServer.IManagedNode nodeIf = null;

            try
            {
                Int64 retCode = AmSession.AMNodeManager.getNodeById(
                    AmSession.SID,
                    id,                     // lNodeId
                    out nodeIf);

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getNodeById returned error: " + returnValue.Text);

                    return returnValue;
                }

                managedNode = new ManagedNode(AmSystem, nodeIf);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// The client-services object is cast to IClientServices before the call; a cast that fails
        /// throws inside the try and is reported through ReportConnectionProblem.
        /// </summary>
        public ACReturn GetServerState(Int32 groupId, out ServerStateGroup stateGroup)
        {
            stateGroup = null;
            ClientServices.SServerStateGroup ret = default(ClientServices.SServerStateGroup);

            try
            {
                Int64 retCode = ((ClientServices.IClientServices)AmSession.AMClientServices).getServerState(
                    AmSession.SID,
                    groupId,
                    out ret);

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getServerState returned error: " + returnValue.Text);

                    return returnValue;
                }

                stateGroup = new ServerStateGroup(ret);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Lists nodes in short form, then calls GetManagedNodeById for each, so n nodes cost 2n +
        /// 1 remote calls when all succeed, counting the name lookups. The first failure is
        /// returned at once.
        /// </summary>
        public ACReturn GetAllManagedNodes(out ManagedNode[] managedNodes)
        {
            managedNodes = null;
            ShortNodeInfo[] resultList;

            ACReturn returnValue = GetAllManagedNodes(out resultList);
            if (returnValue.HasError)
                return returnValue;

            managedNodes = new ManagedNode[resultList.Length];
            for (int i = 0; i < resultList.Length; i++)
            {
                // The out slot is written even on failure, so the failing entry and all later ones
                // stay null while earlier ones are set.
                returnValue = GetManagedNodeById(resultList[i].ID, out managedNodes[i]);
                if (returnValue.HasError)
                    return returnValue;
            }

            return new ACReturn();
        }

        /// <summary>
        /// One getNodesInShortForm call; each MNodeStruct becomes a ShortNodeInfo at the same
        /// index, and an empty result gives an empty array.
        /// </summary>
        public ACReturn GetAllManagedNodes(out ShortNodeInfo[] infos)
        {
            infos = null;
            tGCommon.MNodeStruct[] resultList = null;

            try
            {
                Int64 retCode = AmSession.AMNodeManager.getNodesInShortForm(
                        AmSession.SID,          // lSID
                        out resultList);        // pResultList

                if (retCode != (int)AMRetCode.OK)
                {                    
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getNodesInShortForm returned error: " + returnValue.Text);

                    return returnValue;
                }

                int resultLength = resultList.Length;
                infos = new ShortNodeInfo[resultLength];
                for (int i = 0; i < resultLength; i++)
                {
                    infos[i] = new ShortNodeInfo(resultList[i]);
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Returns one IdNamePair per system category, keeping only the category ID and name; the
        /// per-class data in each entry is not used here.
        /// </summary>
        public ACReturn GetSystemEventCategories(out IdNamePair[] cats)
        {
            cats = null;
            tGAMServer.SCatClassCounterInfo[] resultList = null;

            try
            {
                Int64 retCode = AmSession.AMInfoManager.getSystemCategories(
                        AmSession.SID,          // lSID
                        out resultList);        // pResultList

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getSystemCategories returned error: " + returnValue.Text);

                    return returnValue;
                }

                cats = new IdNamePair[resultList.Length];
                int i = 0;
                foreach (tGAMServer.SCatClassCounterInfo sCatClassCounterInfo in resultList)
                {
                    cats[i++] = new IdNamePair(sCatClassCounterInfo);
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Fetches all system categories and scans for the first one whose ID equals categoryId,
        /// then wraps each of its class entries. classInfos is an empty list rather than null on
        /// every return path. Example: with categories 3 and 7 and categoryId 7, the classes of 7
        /// are returned; with categoryId 9 no entry matches and ACRC_WRONG_CATEGORY_ID is returned.
        /// </summary>
        public ACReturn GetSystemEventclassesPerCategory(Int32 categoryId, out IList<EventClassInfo> classInfos)
        {
            classInfos = new List<EventClassInfo>();                      
            tGAMServer.SCatClassCounterInfo[] resultList = null;

            try
            {
                Int64 retCode = AmSession.AMInfoManager.getSystemCategories(
                        AmSession.SID,          // lSID
                        out resultList);        // pResultList

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getSystemCategories returned error: " + returnValue.Text);

                    return returnValue;
                }

                foreach (tGAMServer.SCatClassCounterInfo sCatClassCounterInfo in resultList)
                {
                    if (sCatClassCounterInfo.lCatID == categoryId)
                    {
                        int resultLength = sCatClassCounterInfo.seqClsCntInfo.Length;
                        for (int i = 0; i < resultLength; i++)
                        {
                            classInfos.Add(new EventClassInfo(sCatClassCounterInfo.seqClsCntInfo[i]));
                        }

                        // Returning here skips the unknown-ID error below; a matching category
                        // with no classes still succeeds, with an empty list.
                        return new ACReturn();
                    }
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            // Reached only when the remote call succeeded but no category carried the requested
            // ID.
            Zalvarex.Utils.Logger.Logger.Error("System category ID " + categoryId + " is unknown.");
            return new ACReturn(ACRetCode.ACRC_WRONG_CATEGORY_ID);
        }

        /// <summary>
        /// Lists the data collectors known to the server as name and UUID pairs, one per returned
        /// entry, in server order.
        /// </summary>
        public ACReturn GetKnownDCs(out NameUuidPair[] dcs)
        {
            dcs = null;
            tGCommon.SWNameUUIDPair[] resultList = null;
            try
            {
                Int64 retCode = AmSession.AMInfoManager.getKnownDCs(
                     AmSession.SID,       // int lSID 
                     out resultList);     // see ModelCommon.idl

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getKnownDCs returned error: " + returnValue.Text);

                    return returnValue;
                }

                int resultLength = resultList.Length;
                dcs = new NameUuidPair[resultLength];
                for (int i = 0; i < resultLength; i++)
                {
                    dcs[i] = new NameUuidPair(resultList[i]);
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Fetches type info for one data collector by its static UUID; the same UUID is also
        /// stored in the DCInfo wrapper.
        /// </summary>
        public ACReturn GetDCInfo(string staticUuidDc, out DCInfo dcInfo)
        {
            dcInfo = null;
            tGAMServer.IDCInfo dcInfoIf = null;

            try
            {
                Int64 retCode = AmSession.AMInfoManager.getDCInfo(
                    AmSession.SID,          // lSID
                    staticUuidDc,           // strUuidDC
                    out dcInfoIf);

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getDCInfo returned error: " + returnValue.Text);

                    return returnValue;
                }

                dcInfo = new DCInfo(AmSystem, dcInfoIf, staticUuidDc);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Same pattern as GetDCInfo, for a managed object type identified by its static UUID.
        /// </summary>
        public ACReturn GetMOTInfo(string staticUuidMot, out MOTInfo motInfo)
        {
            motInfo = null;
            tGAMServer.IMOTInfo motInfoIf = null;

            try
            {
                Int64 retCode = AmSession.AMInfoManager.getMOTInfo(
                    AmSession.SID,          // lSID
                    staticUuidMot,          // strUuidMOT
                    out motInfoIf);

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMOTInfo returned error: " + returnValue.Text);

                    return returnValue;
                }

                motInfo = new MOTInfo(AmSystem, motInfoIf, staticUuidMot);
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Requests the managed-element tree as an XML string sorted by name. The attachment output
        /// is received but not returned to the caller, and xml is preset because it must be
        /// assigned on the catch path.
        /// </summary>
        public ACReturn GetXmlMeTree(out string xml)
        {
            xml = null;
            tGCommon.ShortObjInfo[] objs;
            byte flags;
            byte[] attach = null;
            try
            {
                // The request carries an empty object array with ID 0 and child count 0; only the
                // sort flag is chosen in this method.
                objs = new tGCommon.ShortObjInfo[0];
                flags = (byte)EXmlSortMode.XSM_SORT_BY_NAME;

                Int64 retCode = AmSession.AMNodeManager.getXML_ME_Tree(
                     AmSession.SID,          // lSID
                     objs,                   // objects
                     0,                      // lID
                     0,                      // lNoOfChild

                     flags,                  // flags
                     out xml,                // strXmlMETree
                     out attach);            // pAttachment

                if (retCode != (int)AMRetCode.OK)
                {
                    ACReturn returnValue = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getXML_ME_Tree returned error: " + returnValue.Text);

                    return returnValue;
                }
            }
            catch (Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }
    }
}
