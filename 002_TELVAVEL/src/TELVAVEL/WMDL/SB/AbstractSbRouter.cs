/*
 * Wraps a router record read from an NMDB AttrObject: an id, a name, an icon and the vector of its
 * networks. SetNMDBObject fills this instance, and ConvertObject builds a separate SbRouter from
 * the same attributes. Add2Table writes a three-column display row into a table that
 * AddColumns2Table has already laid out.
 */
using System;
using NMDB;
using System.Data;

namespace TELVAVEL.WMDL.SB
{
    abstract class AbstractSbRouter : AbstractSb
    {
        private const int P_NETWORKS = 36979;		// 1 a/ ld                 ExclNetworkSet  0        0 Netzwerkknoten

        private const int P_EFF_ICON = 36870;		// 1 ab/ lu s              String          0        0 STRING
        private const int P_DOMAINS = 36921;		// 1 a/D ld                String          0        0 VECTOR Mandanten IDs
        private const int P_ERM_GROUP_IDS = 36911;		// 1 a/D ld                String          0        0 VECTOR Gruppen IDs
        private const int P_VENDOR_IDS = 36919;		// 1 a/D ld                String          0        0 VECTOR Vendor IDs
        private const int P_GROUP_IDS = 36910;		// 1 ab/D rl               String          0        0 VECTOR Gruppen IDs
        private const int P_SUBNETS = 36920;		// 1 a/D ld                String          0        0 VECTOR Subnetzbeschreibung
        private const int P_SUBTYPE_AS_STRING = 37090;		// 1 ab/ ld                String          0        0 STRING
        private const int P_TYPE_AS_STRING = 36866;		// 1 ab/D ld               String          0        0 STRING
        private const int P_NODE_NAME = 36968;		// 1 ab/ ld                String          0        0 STRING Knoten-Name
        
        private const int O_PROFILEITEM = 20496;

        private int _id = 0;
        private string _name = "";
        private string _icon = "";
        /// <summary>
        /// Holds the AttrVector exactly as the record's indexer returns it, and stays null until
        /// SetNMDBObject assigns it.
        /// </summary>
        private AttrVector _networks = null;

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
        public AttrVector Networks
        {
            get { return _networks; }
            set { _networks = value; }
        }

        public AbstractSbRouter()
        {
        }

        public AbstractSbRouter(User user) : base(user) {}

        /// <summary>
        /// There are no DBNull checks, so each attribute must be present and of the cast type, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public override void SetNMDBObject(AttrObject obj)
        {
            _id = (int)(obj[1]);
            _name = (string)(obj[16]);
            _icon = (string)(obj[P_EFF_ICON]);
            _networks = (AttrVector)(obj[P_NETWORKS]);
        }

        /// <summary>
        /// The column order is what Add2Table relies on when it writes cells by index 0 to 2, so
        /// the two methods must change together.
        /// </summary>
        public override void AddColumns2Table(DataTable dataTable)
        {
            dataTable.Columns.Add("id", typeof(int));
            dataTable.Columns.Add("name", typeof(string));
            dataTable.Columns.Add("icon", typeof(string));
        }

        public override void Add2Table(AttrObject obj, DataTable dataTable)
        {
            DataRow row = dataTable.NewRow();
            row[0] = (int)obj[1];
            // The name cell holds display markup rather than the plain name: the icon markup from
            // Utils.GetHTMLIcon, followed by the HTML-encoded name with a leading space. For an
            // icon value x and the name R1, the cell is GetHTMLIcon(x) + EncodeHtml(" R1").
            row[1] = Utils.GetHTMLIcon((string)obj[P_EFF_ICON]) + Utils.EncodeHtml(" " + (string)obj[16]);
            // The icon cell keeps the encoded icon value itself, so callers get the markup and the
            // raw icon separately.
            row[2] = Utils.EncodeHtml((string)obj[P_EFF_ICON]);
            dataTable.Rows.Add(row);
        }

        /// <summary>
        /// Reads the attributes straight into a new SbRouter through an object initializer and
        /// leaves this instance unchanged. The same presence rules apply as in SetNMDBObject.
        /// </summary>
        public override object ConvertObject(AttrObject obj)
        {
            return new SbRouter
            {
                _id = (int)(obj[1]),
                _name = (string)(obj[16]),
                _icon = (string)(obj[P_EFF_ICON]),
                _networks = (AttrVector)(obj[P_NETWORKS])
            };
        }

        public override void Fill(AbstractDataObject obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
