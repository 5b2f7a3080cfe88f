/*
 * Holds a group record read from an NMDB AttrObject: id, name, title, description, number, icon,
 * parent and root ids, a path and the list of parent ids. SetNMDBObject fills it by casting each
 * attribute straight to its field's type and appending every element of the parent-id vector to
 * ParentIds. The attribute keys are plain integers, so any change to the record layout has to be
 * mirrored in those casts.
 */
using System;
using System.Collections.Generic;
using NMDB;
using System.Data;

namespace TELVAVEL.WMDL.SB
{
    abstract class AbstractSbGroup : AbstractSb
    {
        private const int P_DOMAINS = 36921;		// 1 a/D ld                String          0        0 VECTOR Mandanten IDs
        private const int P_ERM_GROUP_IDS = 36911;		// 1 a/D ld                String          0        0 VECTOR Gruppen IDs
        private const int P_VENDOR_IDS = 36919;		// 1 a/D ld                String          0        0 VECTOR Vendor IDs
        private const int P_GROUP_IDS = 36910;		// 1 ab/D rl               String          0        0 VECTOR Gruppen IDs
        private const int P_SUBNETS = 36920;		// 1 a/D ld                String          0        0 VECTOR Subnetzbeschreibung
        private const int P_SUBTYPE_AS_STRING = 37090;		// 1 ab/ ld                String          0        0 STRING
        
        private const int P_EFF_ICON = 36870;		// 1 ab/ lu s              String          0        0 STRING
        private const int P_TYPE_AS_STRING = 36866;		// 1 ab/D ld               String          0        0 STRING
        private const int P_NODE_NAME = 36968;		// 1 ab/ ld                String          0        0 STRING Knoten-Name
        
        private const int O_PROFILEITEM = 20496;


		private int _id = 0;
        private string _name = "";
        private string _title = "";
        private string _description = "";
        private string _number = "";
        private string _icon = "";
        /// <summary>
        /// Parent and root ids stay 0 until SetNMDBObject reads them from the record.
        /// </summary>
        private int _parent = 0;
        private int _root = 0;
        private string _path = "";
        /// <summary>
        /// Starts as an empty list, so ParentIds is never null unless its setter is given null.
        /// </summary>
        private List<int> _parentIds = new List<int>();
        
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
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }
        public int Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        public int Root
        {
            get { return _root; }
            set { _root = value; }
        }
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        /// <summary>
        /// The setter swaps the list reference, and SetNMDBObject then appends to whichever list is
        /// current at that point.
        /// </summary>
        public List<int> ParentIds
        {
            get { return _parentIds; }
            set { _parentIds = value; }
        }

        public AbstractSbGroup()
        {
        }

        public AbstractSbGroup(User user) : base(user) {}

		/// <summary>
		/// Nothing here checks for DBNull, so every attribute must be present and hold the type it
		/// is cast to; otherwise the cast throws InvalidCastException.
		/// </summary>
		public override void SetNMDBObject(AttrObject obj)
		{
			_id = (int)(obj[1]);
            _name = (string)(obj[16]);
            _title = (string)(obj[1330]);
            _description = (string)(obj[17]);
            _number = (string)(obj[1418]);
            _icon = (string)(obj[1538]);
            _parent = (int)(obj[1589]);
            _root = (int)(obj[9631]);
            _path = (string)(obj[36909]);
            // The vector must be present as well, because foreach over a null reference throws
            // NullReferenceException; each element is unboxed to int as it is read.
            AttrVector parentIdVector = (AttrVector)obj[36908];
            // Ids are appended without clearing the list first, so a second call on the same
            // instance adds them again. For example, parents 3 and 7 read twice give 3, 7, 3, 7.
            foreach (int parentId in parentIdVector)
            {
                _parentIds.Add(parentId);
            }
		}

		public override void AddColumns2Table(DataTable dataTable)
		{
		}

		public override void Add2Table(AttrObject obj, DataTable dataTable)
		{
		    DataRow row = dataTable.NewRow();
			dataTable.Rows.Add(row);
		}

		public override object ConvertObject(AttrObject obj) 
		{
            SbGroup group = new SbGroup();
            return group;
		}

        public override void Fill(AbstractDataObject obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
