/*
 * Holds BAPITMPLND rows for an RFC table through SAPTable. Each member delegates to base.List, and
 * reads cast back to BAPITMPLND, which keeps callers from handling plain objects.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class BAPITMPLNDTable : SAPTable {
        /// <summary>
        /// Both this method and CreateNewRow name BAPITMPLND. Keep them in step if the row type
        /// changes.
        /// </summary>
        public override Type GetElementType() {
            return typeof(BAPITMPLND);
        }

        public override object CreateNewRow() {
            return new BAPITMPLND();
        }
        
        /// <summary>
        /// Casting on read throws InvalidCastException if another type was stored through the
        /// untyped base list.
        /// </summary>
        public BAPITMPLND this[int index] {
            get {
                return ((BAPITMPLND)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPITMPLND value) {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPITMPLND value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPITMPLND value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPITMPLND value) {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPITMPLND value) {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPITMPLND[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
