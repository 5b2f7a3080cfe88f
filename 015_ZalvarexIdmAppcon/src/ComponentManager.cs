/*
 * Lists the component instances registered with IDM for a given type UUID, using the session's IDM
 * client services. The Am and Idm shortcuts each use one fixed type string, and the
 * IdmComponentType overload unwraps to the string overload. The string overload runs the remote
 * query and turns each returned instance into an IdmComponentListEntry. Exceptions during the
 * query go to ReportConnectionProblem, and whatever was collected so far is returned.
 */
using System;

using IDMCommon;
using IDMClientServices;
using IDMComponentMgmnt;
using IDMObjectMgmnt;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Queries the component instances registered at IDM.
    /// </summary>
    public class ComponentManager : IdmRemoteService {
        internal ComponentManager(IdmSystem idmSys) : base(idmSys) { }

        public IdmComponentList GetComponentListAm() {
            // Same string as GetComponentTypeAm, so the list shortcut and the type shortcut stay
            // paired.
            return GetComponentList("752da54e-100e-4fbe-a703-decaa023a823");
        }
        public IdmComponentType GetComponentTypeAm() {
            return new IdmComponentType("752da54e-100e-4fbe-a703-decaa023a823");
        }

        public IdmComponentList GetComponentListIdm() {
            return GetComponentList("afceeaca-76b3-4c59-b3f3-3f276de4f3f1");
        }
        public IdmComponentType GetComponentTypeIdm() {
            return new IdmComponentType("afceeaca-76b3-4c59-b3f3-3f276de4f3f1");
        }

        public IdmComponentList GetComponentList(IdmComponentType ComponentType) {
            // A null ComponentType throws NullReferenceException here, outside the try below.
            return GetComponentList(ComponentType.ComponentUUID);
        }

        public IdmComponentList GetComponentList(string ComponentTypeStr) {
            IdmComponentList ret = new IdmComponentList();
            IObjectManagement x;
            IComponentManagement y;
            IComponentInstance[] guids;

            try {
                // IDMClientServices throws ConnectionStateException unless the session is
                // Connected, and the catch below handles it like any other failure.
                if (IdmSession.IDMClientServices.getObjectManagement(out x) != (long)IDMRetCode.OK) {
                    Logger.Error("Error occured during the determination of the object management.");
                    return ret;
                }
                IdmSession.IDMClientServices.getComponentManagement(out y);

                y.getAllComponentInstancesOfType(ComponentTypeStr, out guids);

                SEnvelope sEnv;
                foreach (IComponentInstance guid in guids) {
                    // Each instance returns its data in an envelope whose m_anyData is cast to
                    // SComponentInstance; any other payload throws InvalidCastException, leaving
                    // only the entries added before it.
                    guid.getData((int)EIDMDataType.e_IDMDataType_Component, out sEnv);
                    SComponentInstance sc = (SComponentInstance)sEnv.m_anyData;
                    ret.AddComponent(sc);
                }

            } catch (Exception ex) {
                ReportConnectionProblem(ex);
            }
            return ret;
        }

    } // class
}
