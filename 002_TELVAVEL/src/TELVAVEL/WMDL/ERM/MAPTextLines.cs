/*
 * Maps a record of object type 13776 between five typed fields and an AttrObject keyed by numeric
 * attribute ids, with MAPTextLines as the empty concrete type. GetNMDBObject and SetNMDBObject use
 * the same five ids. The value in attribute 1 also serves as the record identifier for GetId and
 * SetId.
 */
namespace TELVAVEL.WMDL.ERM
{
    using System;
    using NMDB;

    internal class AbstractMAPTextLines : AbstractErm
    {
        #region Get-/Setter

        public int Mapid
        {
            get { return _mapid; }
            set { _mapid = value; }
        }

        public int Mapindex
        {
            get { return _mapindex; }
            set { _mapindex = value; }
        }

        public int Mapmapref
        {
            get { return _mapmapref; }
            set { _mapmapref = value; }
        }

        public String Maptext
        {
            get { return _maptext; }
            set { _maptext = value; }
        }

        public int Maptextimageref
        {
            get { return _maptextimageref; }
            set { _maptextimageref = value; }
        }

        /// <summary>
        /// Builds a fresh AttrObject on each call, so field changes made later do not reach objects
        /// already returned; the object type is written as the literal 13776 rather than read from
        /// _objectType.
        /// </summary>
        public override AttrObject GetNMDBObject()
        {
            AttrObject obj = new AttrObject();
            obj.ObjectType = 13776;
            obj[1] = _mapid;
            obj[290] = _mapindex;
            obj[1575] = _mapmapref;
            obj[1580] = _maptext;
            obj[13760] = _maptextimageref;
            return obj;
        }

        /// <summary>
        /// Attributes holding DBNull are skipped, so the matching fields keep what they held
        /// before, which on a new instance is 0 or an empty string.
        /// </summary>
        public override void SetNMDBObject(AttrObject obj)
        {
            if (obj[1] != DBNull.Value)
                _mapid = (int)obj[1];
            if (obj[290] != DBNull.Value)
                _mapindex = (int)obj[290];
            if (obj[1575] != DBNull.Value)
                _mapmapref = (int)obj[1575];
            if (obj[1580] != DBNull.Value)
                _maptext = (String)obj[1580];
            if (obj[13760] != DBNull.Value)
                _maptextimageref = (int)obj[13760];
        }

        public override int GetId()
        {
            return _mapid;
        }

        public override int GetNMDBObjectType()
        {
            return _objectType;
        }

        public override void SetId(int id)
        {
            _mapid = id;
        }

        public override void Fill(AbstractDataObject obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
        /// <summary>
        /// Returned by GetNMDBObjectType; it starts at 13776, the same value GetNMDBObject writes.
        /// </summary>
        protected int _objectType = 13776;
        protected int _mapid = 0;
        protected int _mapindex = 0, _mapmapref = 0;
        protected String _maptext = "";
        protected int _maptextimageref = 0;
    }

    internal class MAPTextLines : AbstractMAPTextLines
    {
    }

}
