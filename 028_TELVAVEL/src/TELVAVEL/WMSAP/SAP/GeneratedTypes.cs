/*
 * Declares SAP connector types for the proxy: five structures without fields, so their instances
 * carry no data, and three typed tables over SAPTable. Each table names its row type through
 * GetElementType, creates empty rows through CreateNewRow, and wraps base.List with a typed
 * indexer and Add. The three tables share the same code and differ only in their row type.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;

    // Structures the proxy names whose generated files are missing; no caller reads their fields.
    [Serializable()]
    [RfcStructure(AbapName="BAPIXMIRAW")]
    public class BAPIXMIRAW : SAPStructure {
    }

    [Serializable()]
    [RfcStructure(AbapName="BAPIMLCVAL")]
    public class BAPIMLCVAL : SAPStructure {
    }

    [Serializable()]
    [RfcStructure(AbapName="RFC_DB_FLD")]
    public class RFC_DB_FLD : SAPStructure {
    }

    [Serializable()]
    [RfcStructure(AbapName="BAPIPAHIS")]
    public class BAPIPAHIS : SAPStructure {
    }

    [Serializable()]
    [RfcStructure(AbapName="BAPISMCVAL")]
    public class BAPISMCVAL : SAPStructure {
    }

    [Serializable()]
    public class BAPITNDEXTTable : SAPTable {
        /// <summary>
        /// Tells the SAPTable base which row type this table holds.
        /// </summary>
        public override Type GetElementType() {
            return typeof(BAPITNDEXT);
        }

        /// <summary>
        /// Returns a fresh, empty row of the element type.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPITNDEXT();
        }

        public BAPITNDEXT this[int index] {
            get {
                // The getter casts the stored row, so an object of another type placed through
                // base.List throws InvalidCastException here.
                return ((BAPITNDEXT)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }

        /// <summary>
        /// Returns the position of the new row, as IList.Add does.
        /// </summary>
        public int Add(BAPITNDEXT value) {
            return base.List.Add(value);
        }
    }

    [Serializable()]
    public class BAPIXMIEXTTable : SAPTable {
        public override Type GetElementType() {
            return typeof(BAPIXMIEXT);
        }

        public override object CreateNewRow() {
            return new BAPIXMIEXT();
        }

        public BAPIXMIEXT this[int index] {
            get {
                return ((BAPIXMIEXT)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }

        public int Add(BAPIXMIEXT value) {
            return base.List.Add(value);
        }
    }

    [Serializable()]
    public class ALAVLJ630CLT : SAPTable {
        public override Type GetElementType() {
            return typeof(ALAVLJ630CL);
        }

        public override object CreateNewRow() {
            return new ALAVLJ630CL();
        }

        public ALAVLJ630CL this[int index] {
            get {
                return ((ALAVLJ630CL)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }

        public int Add(ALAVLJ630CL value) {
            return base.List.Add(value);
        }
    }
}
