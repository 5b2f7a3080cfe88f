/*
 * Maps a record of object type 9856 between an AttrObject and three fields stored under keys 1, 16
 * and 17. Fill then copies those fields onto a Responsible data object. SetNMDBObject and
 * GetNMDBObject use the same three keys, and ErmResponsible is the concrete type that inherits
 * everything.
 */
using System;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class AbstractErmResponsible : AbstractErm 
    {
        /// <summary>
        /// Returned by GetNMDBObjectType. GetNMDBObject writes its own literal 9856, so the two
        /// values have to change together.
        /// </summary>
        protected int _objectType = 9856;
        protected int _id = 0;
        protected string _name = "";
        protected string _description = "";

        

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Creates a new AttrObject on each call; empty strings and a zero id are written as
        /// values.
        /// </summary>
        public override AttrObject GetNMDBObject()
        {
            AttrObject nmObject = new AttrObject();
            nmObject.ObjectType = 9856;
            nmObject[1] = _id;
            nmObject[16] = _name;
            nmObject[17] = _description;
            return nmObject;
        }

        /// <summary>
        /// DBNull keys are skipped, so id 0 and the empty strings remain as they were. A value of
        /// another type makes its cast throw.
        /// </summary>
        public override void SetNMDBObject(AttrObject obj)
        {
            if (obj[1] != System.DBNull.Value) _id = (int)obj[1];
            if (obj[16] != System.DBNull.Value) _name = (string)obj[16];
            if (obj[17] != System.DBNull.Value) _description = (string)obj[17];
        }

        public override int GetId()
        {
            return _id;
        }

        public override int GetNMDBObjectType()
        {
            return _objectType;
        }

        public override void SetId(int id)
        {
            _id = id;
        }
        /// <summary>
        /// The argument must be a Responsible or the cast throws. The three fields are set on that
        /// object itself.
        /// </summary>
        public override void Fill(AbstractDataObject obj)
        {
            Responsible dataObject = (Responsible)obj;
            dataObject.Description = _description;
            dataObject.Id = _id;
            dataObject.Name = _name;
            obj = dataObject;
        }
    }

    class ErmResponsible : AbstractErmResponsible
    {

    }
}
