/*
 * Typed collection of BAPIPACVAX rows built on SAPTable. Each member passes straight to base.List,
 * so the order, zero-based indexing and equality used by IndexOf, Contains and Remove all come
 * from that list.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class BAPIPACVAXTable : SAPTable {
        public override Type GetElementType() {
            return typeof(BAPIPACVAX);
        }

        /// <summary>
        /// Returns a new, empty BAPIPACVAX each time it is called. It must stay consistent with
        /// GetElementType.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPIPACVAX();
        }
        
        public BAPIPACVAX this[int index] {
            get {
                return ((BAPIPACVAX)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the position the underlying list assigned to the appended row.
        /// </summary>
        public int Add(BAPIPACVAX value) {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIPACVAX value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIPACVAX value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIPACVAX value) {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIPACVAX value) {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPIPACVAX[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
