/*
 * Models a network record read from an NMDB AttrObject (its id, net, subnet, mask, an assigned
 * flag and the vector of routers) and includes the concrete SbNetwork class that ConvertObject
 * creates. SetNMDBObject fills this instance and ConvertObject builds a separate SbNetwork, both
 * with the same casts and no DBNull checks. Add2Table writes a six-column display row into a table
 * laid out by AddColumns2Table and takes every cell except the icon from the record.
 */
using System;
using NMDB;
using System.Data;

namespace TELVAVEL.WMDL.SB
{
    abstract class AbstractSbNetwork : AbstractSb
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

        private const int P_MASK = 36965;		// 1 a/ ld                 DBYTE           0        0 IP-Mask
        private const int P_ASSIGNED = 37106;		// 1 a/ ld                 Int             0        0 Indicator for assigned subnet
        private const int P_ROUTERS = 37105;
		
        private int _id = 0;
        private string _net = "";
        private string _subnet = "";
        private string _mask = "";
        /// <summary>
        /// Stays null until SetNMDBObject assigns the vector read from the record.
        /// </summary>
        private AttrVector _routers = null;
        /// <summary>
        /// False until SetNMDBObject reads the assigned attribute.
        /// </summary>
        private bool _assigned = false;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Net
        {
            get { return _net; }
            set { _net = value; }
        }
        public string Subnet
        {
            get { return _subnet; }
            set { _subnet = value; }
        }
        public string Mask
        {
            get { return _mask; }
            set { _mask = value; }
        }
        public bool Assigned
        {
            get { return _assigned; }
            set { _assigned = value; }
        }
        public AttrVector Routers
        {
            get { return _routers; }
            set { _routers = value; }
        }

        public AbstractSbNetwork()
        {
        }

        public AbstractSbNetwork(User user) : base(user) {}

        /// <summary>
        /// Every attribute must be present, because casting DBNull to int, string or bool throws
        /// InvalidCastException. The assigned attribute must hold a boxed bool for its unboxing
        /// cast to succeed.
        /// </summary>
        public override void SetNMDBObject(AttrObject obj)
        {
            _id = (int)(obj[1]);
            _net = (string)(obj[1754]);
            _subnet = (string)(obj[17805]);
            _mask = (string)(obj[P_MASK]);
            _assigned = (bool)(obj[P_ASSIGNED]);
            _routers = (AttrVector)(obj[P_ROUTERS]);
        }

        /// <summary>
        /// The six columns are in the order Add2Table writes them, 0 to 5, with the icon as the
        /// second column, so the two methods must change together.
        /// </summary>
        public override void AddColumns2Table(DataTable dataTable)
        {
            dataTable.Columns.Add("id", typeof(int));
            dataTable.Columns.Add("icon", typeof(string));
            dataTable.Columns.Add("net", typeof(string));
            dataTable.Columns.Add("subnet", typeof(string));
            dataTable.Columns.Add("mask", typeof(string));
            dataTable.Columns.Add("assigned", typeof(bool));
        }

        public override void Add2Table(AttrObject obj, DataTable dataTable)
        {
            DataRow row = dataTable.NewRow();
            row[0] = (int)obj[1];
            // The icon cell does not come from the record: every row gets the fixed
            // WMImage.I_TYPE_IP value.
            row[1] = WMImage.I_TYPE_IP;
            row[2] = (string)obj[1754];
            row[3] = (string)obj[17805];
            row[4] = (string)obj[P_MASK];
            row[5] = (bool)obj[P_ASSIGNED];
            dataTable.Rows.Add(row);
        }

        /// <summary>
        /// Builds an independent SbNetwork through an object initializer and leaves this instance
        /// unchanged. The router vector is stored as the indexer returns it, without building a new
        /// vector.
        /// </summary>
        public override object ConvertObject(AttrObject obj)
        {
            return new SbNetwork
            {
                _id = (int)(obj[1]),
                _net = (string)(obj[1754]),
                _subnet = (string)(obj[17805]),
                _mask = (string)(obj[P_MASK]),
                _assigned = (bool)(obj[P_ASSIGNED]),
                _routers = (AttrVector)(obj[P_ROUTERS])
            };
        }

        public override void Fill(AbstractDataObject obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }

    /// <summary>
    /// The concrete type that ConvertObject creates. Both constructors only forward, and the second
    /// passes the user on to the base.
    /// </summary>
    class SbNetwork : AbstractSbNetwork
    {
        public SbNetwork() { }
        public SbNetwork(User user) : base(user) {}
    }
}
