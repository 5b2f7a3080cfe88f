namespace TELVAVEL.WMSAP.SAP {
    using System;
    using global::SAP.Connector;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SAP.Connector.Tools.DynamicCodeGen", "0.9.12.0")]
    [System.SerializableAttribute()]
    public class RTC_IM_IF_BAPI_CTRL_STable : SAPTable {
        
        public override Type GetElementType() {
            return typeof(RTC_IM_IF_BAPI_CTRL_S);
        }
        
        public override System.Object CreateNewRow() {
            return new TELVAVEL.WMSAP.SAP.RTC_IM_IF_BAPI_CTRL_S();
        }
        
        public new RTC_IM_IF_BAPI_CTRL_S this[int index] {
            get {
                return ((RTC_IM_IF_BAPI_CTRL_S)(base.List[index]));
            }
            set {
                base.List[index] = value;
            }
        }
        
        public int Add(RTC_IM_IF_BAPI_CTRL_S value) {
            return base.List.Add(value);
        }
        
        public  void Insert(int index, RTC_IM_IF_BAPI_CTRL_S value) {
            base.List.Insert(index, value);
        }
        
        public  int IndexOf(RTC_IM_IF_BAPI_CTRL_S value) {
            return base.List.IndexOf(value);
        }
        
        public  bool Contains(RTC_IM_IF_BAPI_CTRL_S value) {
            return base.List.Contains(value);
        }
        
        public  void Remove(RTC_IM_IF_BAPI_CTRL_S value) {
            base.List.Remove(value);
        }
        
        public  void CopyTo(RTC_IM_IF_BAPI_CTRL_S[] array, int index) {
            base.List.CopyTo(array, index);
        }
    }
}
