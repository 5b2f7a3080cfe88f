/*
 * Wraps SAPTable's untyped list as a collection of BAPIPAHIS rows. GetElementType and CreateNewRow
 * name the row type, and the other members only add compile-time typing on top of base.List.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class BAPIPAHISTable : SAPTable {
        public override Type GetElementType() {
            return typeof(BAPIPAHIS);
        }

        public override object CreateNewRow() {
            return new BAPIPAHIS();
        }
        
        /// <summary>
        /// Reading casts to BAPIPAHIS, which throws if base.List holds a different object at that
        /// index.
        /// </summary>
        public BAPIPAHIS this[int index] {
            get {
                return ((BAPIPAHIS)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIPAHIS value) {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIPAHIS value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIPAHIS value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIPAHIS value) {
            return base.List.Contains(value);
        }
        
        /// <summary>
        /// Relies on the list's own lookup to find the value to drop.
        /// </summary>
        public void Remove(BAPIPAHIS value) {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPIPAHIS[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
