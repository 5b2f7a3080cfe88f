/*
 * Typed view of SAPTable for BAPIPAREQ rows. Each member delegates to base.List, so behavior on
 * bad indexes or absent values is whatever that list does.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class BAPIPAREQTable : SAPTable {
        public override Type GetElementType() {
            return typeof(BAPIPAREQ);
        }

        /// <summary>
        /// Creates a new, empty row. The type must agree with GetElementType.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPIPAREQ();
        }
        
        public BAPIPAREQ this[int index] {
            get {
                return ((BAPIPAREQ)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIPAREQ value) {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIPAREQ value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIPAREQ value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIPAREQ value) {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIPAREQ value) {
            base.List.Remove(value);
        }
        
        /// <summary>
        /// Copies the rows into the array starting at the given index, so the array needs room for
        /// every row from that point.
        /// </summary>
        public void CopyTo(BAPIPAREQ[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
