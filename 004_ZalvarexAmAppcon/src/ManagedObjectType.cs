/*
 * Client-side wrapper for one managed object type on the server, reached through a remote
 * IManagedObjectType. Construction reads the type's info record and uses its display name as the
 * name, throwing AmReturnException on failure. The static UUID is not read from the server; it is
 * kept as the caller passed it. The methods list the type's managed objects, either in short form
 * or as full ManagedObject wrappers, and read the type's information record. Each returns an
 * ACReturn and logs nonzero server codes.
 */
using System;
using RTLog = Zalvarex.Utils.Logger.Logger;
using IfAmEx = Zalvarex.Am.Appcon;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
    public sealed class ManagedObjectType : ManageableElement
    {
        private tGAMServer.IManagedObjectType m_managedObjectType = null;
        private string m_staticUuid = null;

        internal ManagedObjectType(AmSystem amSys, tGAMServer.IManagedObjectType managedObjectType, string staticUuid)
            : base(amSys, managedObjectType)
        {
            m_managedObjectType = managedObjectType;
            m_staticUuid = staticUuid;
            Init();
        }

        public override EManageableElementType ManageableElementType
        {
            get { return EManageableElementType.MangedObjectType; }
        }

        /// <summary>
        /// Returns the UUID given at construction, which ManagedObject.GetMot takes from its
        /// caller.
        /// </summary>
        public string StaticUuid
        {
            get { return m_staticUuid; }
        }

        public ACReturn GetMoById(int id, out ManagedObject managedObject)
        {
            managedObject = null;
            tGAMServer.IManagedObject tmp_mo;
            try
            {
                // A nonzero code is logged and returned. The ManagedObject constructor also calls
                // the server, and any exception it throws is caught below.
                long retCode = m_managedObjectType.getMOById(AmSession.SID, id, out tmp_mo);
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMOById returned error: " + errRet.Text);
                    return errRet;
                }

                managedObject = new ManagedObject(AmSystem, tmp_mo);
            }
            catch (System.Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Makes one call for the list, then one GetMoById per entry using only the ID. The first
        /// error is returned with mos partly filled and the later slots null.
        /// </summary>
        public ACReturn GetAllManagedObjects(out ManagedObject[] mos)
        {
            mos = null;
            ShortObjectInfo[] moInfos;
            ACReturn ret = GetAllManagedObjects(out moInfos);
            if (ret.HasError)
                return ret;

            mos = new ManagedObject[moInfos.Length];
            for (int i = 0; i < moInfos.Length; i++)
            {
                ManagedObject mo;
                ret = GetMoById(moInfos[i].ID, out mo);
                if (ret.HasError)
                    return ret;

                mos[i] = mo;
            }
            return new ACReturn();
        }

        public ACReturn GetAllManagedObjects(out ShortObjectInfo[] infos)
        {
            infos = null;

            tGCommon.ShortObjInfo[] tmp_infos;
            try
            {
                long retCode = m_managedObjectType.getMOsInShortForm(AmSession.SID, out tmp_infos);
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMOsInShortForm returned error: " + errRet.Text);
                    return errRet;
                }
                // Each record is copied into a ShortObjectInfo; an empty list yields an empty
                // array and success.
                int size = tmp_infos.Length;
                infos = new ShortObjectInfo[size];
                for (int i = 0; i < size; i++)
                {
                    infos[i] = new ShortObjectInfo(tmp_infos[i]);
                }
            }
            catch (System.Exception ex)
            {
                return ReportConnectionProblem(ex);
            }

            return new ACReturn();
        }

        /// <summary>
        /// Reads in two server steps: getMOTInfo returns an info object, and its getInfo returns
        /// the record. A nonzero code in either step is thrown as AmReturnException and caught by
        /// the handler below. The caller therefore gets the ACReturn from ReportConnectionProblem
        /// rather than the server's own, and info stays null.
        /// </summary>
        public ACReturn GetInformation(out ManagedObjectTypeInfo info)
        {
            info = null;
            tGAMServer.IMOTInfo tmp_mtinfo;
            try
            {
                long retCode = m_managedObjectType.getMOTInfo(AmSession.SID, out tmp_mtinfo);
                if (retCode != 0)
                {
                    ACReturn acRet = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMOTInfo returned error: " + acRet.Text);
                    throw new IfAmEx.ACException.AmReturnException(acRet);
                }

                DCRegistration.SMOTInfo mtInfo;

                retCode = tmp_mtinfo.getInfo(AmSession.SID, out mtInfo);
                if (retCode != 0)
                {
                    ACReturn acRet = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getInfo returned error: " + acRet.Text);
                    throw new IfAmEx.ACException.AmReturnException(acRet);
                }
                info = new ManagedObjectTypeInfo(mtInfo);
            }
            catch (System.Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        #region private operations

        /// <summary>
        /// Performs the same two-step read as GetInformation, but any failure propagates out of the
        /// constructor. Only strDisplayName is kept, stored in the inherited m_name.
        /// </summary>
        private void Init()
        {
            tGAMServer.IMOTInfo tmp_mtinfo;
            long retCode = m_managedObjectType.getMOTInfo(AmSession.SID, out tmp_mtinfo);
            if (retCode != 0)
            {
                ACReturn acRet = new ACReturn(retCode, AmSession, false);
                Zalvarex.Utils.Logger.Logger.Error("getMOTInfo returned error: " + acRet.Text);
                throw new IfAmEx.ACException.AmReturnException(acRet);
            }

            DCRegistration.SMOTInfo mtInfo;

            retCode = tmp_mtinfo.getInfo(AmSession.SID, out mtInfo);
            if (retCode != 0)
            {
                ACReturn acRet = new ACReturn(retCode, AmSession, false);
                Zalvarex.Utils.Logger.Logger.Error("getInfo returned error: " + acRet.Text);
                throw new IfAmEx.ACException.AmReturnException(acRet);
            }

            m_name = mtInfo.strDisplayName;
        }

        #endregion private operations
    }
}
