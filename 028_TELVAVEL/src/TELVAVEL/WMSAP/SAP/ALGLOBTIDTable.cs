/*
 * Wraps SAPTable as a collection of ALGLOBTID rows. Two overrides give the base the row type and a
 * way to build an empty row, and every other member forwards to the base's List with
 * ALGLOBTID-typed parameters and results, so storage and ordering stay with the base class.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    [Serializable()]
    public class ALGLOBTIDTable : SAPTable {
        
        public override Type GetElementType() {
            return typeof(ALGLOBTID);
        }
        
        public override object CreateNewRow() {
            return new ALGLOBTID();
        }
        
        public ALGLOBTID this[int index] {
            get {
                // Throws InvalidCastException if the element at index is not an ALGLOBTID.
                return ((ALGLOBTID)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public int Add(ALGLOBTID value) {
            return List.Add(value);
        }
        
        public void Insert(int index, ALGLOBTID value) {
            List.Insert(index, value);
        }
        
        public int IndexOf(ALGLOBTID value) {
            return List.IndexOf(value);
        }
        
        public bool Contains(ALGLOBTID value) {
            return List.Contains(value);
        }
        
        public void Remove(ALGLOBTID value) {
            List.Remove(value);
        }

        public void CopyTo(ALGLOBTID[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
