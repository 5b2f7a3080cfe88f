/*
 * Client-side wrapper for one managed object on the server, reached through a remote
 * IManagedObject. Construction fetches the object's name and throws AmReturnException if that
 * fails. The other methods return ACReturn values and look up the object's managed object types:
 * first in short form, then as one full ManagedObjectType per entry. Nonzero server codes are
 * logged and returned; exceptions go through ReportConnectionProblem.
 */
using System;

using Zalvarex.Utils.Appcon;

using IfAmEx = Zalvarex.Am.Appcon;

namespace Zalvarex.Am.Appcon
{
    public sealed class ManagedObject : ManageableElement
    {
        private tGAMServer.IManagedObject m_managedObject = null;

        internal ManagedObject(AmSystem amSys, tGAMServer.IManagedObject managedObject)
            : base(amSys, managedObject)
        {
            m_managedObject = managedObject;
            Init();
        }

        public override EManageableElementType ManageableElementType
        {
            get { return EManageableElementType.ManagedObject; }
        }

        public ACReturn GetMotByObjectInfo(ShortObjectInfo motInfo, out ManagedObjectType mot)
        {
            return GetMot(motInfo.ID, motInfo.UUID, out mot);
        }

        /// <summary>
        /// Only id is sent to the server; staticUuid is just stored on the new ManagedObjectType.
        /// That constructor makes further server calls and may throw, in which case the catch below
        /// handles it.
        /// </summary>
        public ACReturn GetMot(int id, string staticUuid, out ManagedObjectType mot)
        {
            mot = null;
            tGAMServer.IManagedObjectType tmp_mot;
            try
            {
                long retCode = m_managedObject.getMOTById(AmSession.SID, id, out tmp_mot);
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMOTById returned error: " + errRet.Text);
                    return errRet;
                }

                mot = new ManagedObjectType(AmSystem, tmp_mot, staticUuid);
            }
            catch (System.Exception ex)
            {
                return ReportConnectionProblem(ex);
            }
            return new ACReturn();
        }

        /// <summary>
        /// Makes one server call for the list and then one per entry. On the first failure it
        /// returns that error with mots already allocated: it holds the types read so far, and the
        /// remaining slots are null.
        /// </summary>
        public ACReturn GetAllManagedObjectTypes(out ManagedObjectType[] mots)
        {
            mots = null;
            ShortObjectInfo[] motInfos;
            ACReturn ret = GetAllManagedObjectTypes(out motInfos);
            if (ret.HasError)
                return ret;

            mots = new ManagedObjectType[motInfos.Length];
            for (int i = 0; i < motInfos.Length; i++)
            {
                ManagedObjectType mot;
                ret = GetMotByObjectInfo(motInfos[i], out mot);
                if (ret.HasError)
                    return ret;

                mots[i] = mot;
            }
            return new ACReturn();
        }

        public ACReturn GetAllManagedObjectTypes(out ShortObjectInfo[] infos)
        {
            infos = null;

            tGCommon.ShortObjInfo[] tmp_infos;
            try
            {
                long retCode = m_managedObject.getMOTsInShortForm(AmSession.SID, out tmp_infos);
                if (retCode != 0)
                {
                    ACReturn errRet = new ACReturn(retCode, AmSession, false);
                    Zalvarex.Utils.Logger.Logger.Error("getMOTsInShortForm returned error: " + errRet.Text);
                    return errRet;
                }
                // Each server record is copied into a ShortObjectInfo; an empty list yields an
                // empty array and success.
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

        #region private operations

        /// <summary>
        /// Fills the inherited m_name. A nonzero code makes construction fail with
        /// AmReturnException, so callers never receive a ManagedObject whose name could not be
        /// read.
        /// </summary>
        private void Init()
        {
            long retCode = m_managedObject.getName(AmSession.SID, out m_name);
            if (retCode != 0)
            {
                ACReturn acRet = new ACReturn(retCode, AmSession, false);
                Zalvarex.Utils.Logger.Logger.Error("getName returned error: " + acRet.Text);
                throw new IfAmEx.ACException.AmReturnException(acRet);
            }
        }

        #endregion private operations
    }
}
