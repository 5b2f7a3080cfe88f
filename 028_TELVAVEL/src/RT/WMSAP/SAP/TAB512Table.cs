/*
 * Typed SAPTable collection of TAB512 rows. It adds no logic of its own: each member forwards to
 * base.List, and the indexer casts results back to TAB512.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class TAB512Table : SAPTable {
        public override Type GetElementType() {
            return typeof(TAB512);
        }

        /// <summary>
        /// Returns a new TAB512 for each call. It matches the type reported by GetElementType.
        /// </summary>
        public override object CreateNewRow() {
            return new TAB512();
        }
        
        public TAB512 this[int index] {
            get {
                return ((TAB512)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(TAB512 value) {
            return base.List.Add(value);
        }
        
        /// <summary>
        /// Inserts at the given position and shifts later rows up by one, as the underlying list
        /// does.
        /// </summary>
        public void Insert(int index, TAB512 value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(TAB512 value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(TAB512 value) {
            return base.List.Contains(value);
        }
        
        public void Remove(TAB512 value) {
            base.List.Remove(value);
        }
        
        public void CopyTo(TAB512[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
