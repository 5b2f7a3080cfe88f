/*
 * Provides two typed row collections on top of SAPTable, one for ALAVLJ2EEG rows and one for
 * ALAVLGRPG rows. In each class, GetElementType and CreateNewRow tell the base which row type it
 * holds and how to make a blank row. The indexer and list methods forward to the base's untyped
 * List but accept and return only that row type, so callers get compile-time typing while the rows
 * stay in the base.
 */
namespace TELVAVEL.WMSAP.SAP {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using global::SAP.Connector;
    
    
    [Serializable()]
    public class ALAVLJ2EEGT : SAPTable {
        
        /// <summary>
        /// Must name the same type that CreateNewRow builds and the indexer casts to; nothing ties
        /// the three together except keeping them in step by hand.
        /// </summary>
        public override Type GetElementType() {
            return typeof(ALAVLJ2EEG);
        }
        
        /// <summary>
        /// Returns a fresh row from the parameterless constructor, typed as object to match the
        /// base signature.
        /// </summary>
        public override object CreateNewRow() {
            return new ALAVLJ2EEG();
        }
        
        
        public ALAVLJ2EEG this[int index] {
            get {
                // Throws InvalidCastException if the element stored at index is not an ALAVLJ2EEG.
                return ((ALAVLJ2EEG)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public int Add(ALAVLJ2EEG value) {
            return List.Add(value);
        }
        
        public void Insert(int index, ALAVLJ2EEG value) {
            List.Insert(index, value);
        }
        
        public int IndexOf(ALAVLJ2EEG value) {
            return List.IndexOf(value);
        }
        
        public bool Contains(ALAVLJ2EEG value) {
            return List.Contains(value);
        }
        
        public void Remove(ALAVLJ2EEG value) {
            List.Remove(value);
        }

        public void CopyTo(ALAVLJ2EEG[] array, int index) {
            List.CopyTo(array, index);
        }
    }

    /// <summary>
    /// Follows the same pattern as ALAVLJ2EEGT, specialized for ALAVLGRPG rows; its three type
    /// references must agree in the same way.
    /// </summary>
    [Serializable()]
    public class ALAVLGRPGT : SAPTable {
        
        public override Type GetElementType() {
            return typeof(ALAVLGRPG);
        }
        
        public override object CreateNewRow() {
            return new ALAVLGRPG();
        }
        
        
        public ALAVLGRPG this[int index] {
            get {
                return ((ALAVLGRPG)(List[index]));
            }
            set {
                List[index] = value;
            }
        }
        
        public int Add(ALAVLGRPG value) {
            return List.Add(value);
        }
        
        public void Insert(int index, ALAVLGRPG value) {
            List.Insert(index, value);
        }
        
        public int IndexOf(ALAVLGRPG value) {
            return List.IndexOf(value);
        }
        
        public bool Contains(ALAVLGRPG value) {
            return List.Contains(value);
        }
        
        public void Remove(ALAVLGRPG value) {
            List.Remove(value);
        }

        public void CopyTo(ALAVLGRPG[] array, int index) {
            List.CopyTo(array, index);
        }
    }
}
