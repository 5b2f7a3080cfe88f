namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    public class RFC_DB_FLDTable : SAPTable {
        
        public override Type GetElementType() {
            return typeof(RFC_DB_FLD);
        }
        
        public override System.Object CreateNewRow() {
            return new TELVAVEL.WMSAP.SAP.RFC_DB_FLD();
        }

        public new RFC_DB_FLD this[int index] {
            get {
                return ((RFC_DB_FLD)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(RFC_DB_FLD value) {
            return base.List.Add(value);
        }
        
        public  void Insert(int index, RFC_DB_FLD value) {
            base.List.Insert(index, value);
        }
        
        public  int IndexOf(RFC_DB_FLD value) {
            return base.List.IndexOf(value);
        }
        
        public  bool Contains(RFC_DB_FLD value) {
            return base.List.Contains(value);
        }
        
        public  void Remove(RFC_DB_FLD value) {
            base.List.Remove(value);
        }
        
        public  void CopyTo(RFC_DB_FLD[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
