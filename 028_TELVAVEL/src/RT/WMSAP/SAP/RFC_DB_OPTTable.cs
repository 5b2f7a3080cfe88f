namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    public class RFC_DB_OPTTable : SAPTable {
        
        public override Type GetElementType() {
            return typeof(RFC_DB_OPT);
        }
        
        public override System.Object CreateNewRow() {
            return new TELVAVEL.WMSAP.SAP.RFC_DB_OPT();
        }

        public  new RFC_DB_OPT this[int index] {
            get {
                return ((RFC_DB_OPT)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public  int Add(RFC_DB_OPT value) {
            return base.List.Add(value);
        }
        
        public  void Insert(int index, RFC_DB_OPT value) {
            base.List.Insert(index, value);
        }
        
        public  int IndexOf(RFC_DB_OPT value) {
            return base.List.IndexOf(value);
        }
        
        public  bool Contains(RFC_DB_OPT value) {
            return base.List.Contains(value);
        }
        
        public  void Remove(RFC_DB_OPT value) {
            base.List.Remove(value);
        }
        
        public  void CopyTo(RFC_DB_OPT[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
