namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    public class CSMNSDICTable : SAPTable {
        
        public override Type GetElementType() {
            return typeof(CSMNSDIC);
        }
        
        public override System.Object CreateNewRow() {
            return new TELVAVEL.WMSAP.SAP.CSMNSDIC();
        }

        public new CSMNSDIC this[int index] {
            get {
                return ((CSMNSDIC)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(CSMNSDIC value) {
            return base.List.Add(value);
        }
        
        public  void Insert(int index, CSMNSDIC value) {
            base.List.Insert(index, value);
        }
        
        public  int IndexOf(CSMNSDIC value) {
            return base.List.IndexOf(value);
        }
        
        public  bool Contains(CSMNSDIC value) {
            return base.List.Contains(value);
        }
        
        public  void Remove(CSMNSDIC value) {
            base.List.Remove(value);
        }
        
        public  void CopyTo(CSMNSDIC[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
