/*
 * Holds BAPIMLCVAL rows for an RFC table and gives typed access over the untyped list kept by
 * SAPTable. Each member forwards to base.List, casting where needed, so ordering and indexing are
 * those of that list.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class BAPIMLCVALTable : SAPTable {
        /// <summary>
        /// GetElementType and CreateNewRow must name the same row type. Changing the row type means
        /// changing both, as well as the typed members below.
        /// </summary>
        public override Type GetElementType() {
            return typeof(BAPIMLCVAL);
        }

        public override object CreateNewRow() {
            return new BAPIMLCVAL();
        }
        
        /// <summary>
        /// The getter casts, so any object of another type placed in base.List fails here with an
        /// InvalidCastException.
        /// </summary>
        public BAPIMLCVAL this[int index] {
            get {
                return ((BAPIMLCVAL)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIMLCVAL value) {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPIMLCVAL value) {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPIMLCVAL value) {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPIMLCVAL value) {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPIMLCVAL value) {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPIMLCVAL[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
