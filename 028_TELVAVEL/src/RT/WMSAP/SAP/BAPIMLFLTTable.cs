namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    public class BAPIMLFLTTable : SAPTable {
        
        public override Type GetElementType() {
            return typeof(BAPIMLFLT);
        }
        
        public override System.Object CreateNewRow() {
            return new TELVAVEL.WMSAP.SAP.BAPIMLFLT();
        }

        public new BAPIMLFLT this[int index] {
            get {
                return ((BAPIMLFLT)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPIMLFLT value) {
            return base.List.Add(value);
        }
        
        public  void Insert(int index, BAPIMLFLT value) {
            base.List.Insert(index, value);
        }
        
        public  int IndexOf(BAPIMLFLT value) {
            return base.List.IndexOf(value);
        }
        
        public  bool Contains(BAPIMLFLT value) {
            return base.List.Contains(value);
        }
        
        public  void Remove(BAPIMLFLT value) {
            base.List.Remove(value);
        }
        
        public  void CopyTo(BAPIMLFLT[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
