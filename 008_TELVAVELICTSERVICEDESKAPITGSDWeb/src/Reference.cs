namespace TELVAVEL.ICT_SERVICE_DESK_API.TGSDWebReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class rtcAsset {
        
        private string flagField;
        
        private string kindField;
        
        private int idField;
        
        private string nameField;
        
        private string systemnameField;
        
        private string descriptionField;
        
        private string systemdescriptionField;
        
        private string serialnumberField;
        
        private string assetnumberField;
        
        private double costField;
        
        private double valueField;
        
        private int responsiblepersonrefField;
        
        private int userdatarefField;
        
        private System.DateTime purchasedateField;
        
        private System.DateTime disposaldateField;
        
        private int manufacturerrefField;
        
        private int manufacturercontactrefField;
        
        private int supplierrefField;
        
        private int suppliercontactrefField;
        
        private string supplierinvoicenumberField;
        
        private System.DateTime enddateofguaranteeField;
        
        private bool guaranteeexpirationflagField;
        
        private int guaranteeexpirationdaysField;
        
        private int economiclifeField;
        
        private int depreciationtypeField;
        
        private int financetypeField;
        
        private bool halfyearruleField;
        
        private int systemField;
        
        private int statusField;
        
        private int systemstatusField;
        
        private string deliveredosField;
        
        private string deliveredosserialnoField;
        
        private string ordernoField;
        
        private string guaranteecontractnoField;
        
        private string sapassetnumberField;
        
        private int locationField;
        
        private int groupField;
        
        private int systemgroupField;
        
        private int componenttypeField;
        
        private int departmentField;
        
        private int costcenterField;
        
        private int companyrefField;
        
        private System.DateTime deliverydateField;
        
        private string modeField;
        
        private int changeuserdatarefField;
        
        private System.DateTime valutadateField;
        
        public string flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
        
        public string kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string systemname {
            get {
                return this.systemnameField;
            }
            set {
                this.systemnameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string systemdescription {
            get {
                return this.systemdescriptionField;
            }
            set {
                this.systemdescriptionField = value;
            }
        }
        
        public string serialnumber {
            get {
                return this.serialnumberField;
            }
            set {
                this.serialnumberField = value;
            }
        }
        
        public string assetnumber {
            get {
                return this.assetnumberField;
            }
            set {
                this.assetnumberField = value;
            }
        }
        
        public double cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public int responsiblepersonref {
            get {
                return this.responsiblepersonrefField;
            }
            set {
                this.responsiblepersonrefField = value;
            }
        }
        
        public int userdataref {
            get {
                return this.userdatarefField;
            }
            set {
                this.userdatarefField = value;
            }
        }
        
        public System.DateTime purchasedate {
            get {
                return this.purchasedateField;
            }
            set {
                this.purchasedateField = value;
            }
        }
        
        public System.DateTime disposaldate {
            get {
                return this.disposaldateField;
            }
            set {
                this.disposaldateField = value;
            }
        }
        
        public int manufacturerref {
            get {
                return this.manufacturerrefField;
            }
            set {
                this.manufacturerrefField = value;
            }
        }
        
        public int manufacturercontactref {
            get {
                return this.manufacturercontactrefField;
            }
            set {
                this.manufacturercontactrefField = value;
            }
        }
        
        public int supplierref {
            get {
                return this.supplierrefField;
            }
            set {
                this.supplierrefField = value;
            }
        }
        
        public int suppliercontactref {
            get {
                return this.suppliercontactrefField;
            }
            set {
                this.suppliercontactrefField = value;
            }
        }
        
        public string supplierinvoicenumber {
            get {
                return this.supplierinvoicenumberField;
            }
            set {
                this.supplierinvoicenumberField = value;
            }
        }
        
        public System.DateTime enddateofguarantee {
            get {
                return this.enddateofguaranteeField;
            }
            set {
                this.enddateofguaranteeField = value;
            }
        }
        
        public bool guaranteeexpirationflag {
            get {
                return this.guaranteeexpirationflagField;
            }
            set {
                this.guaranteeexpirationflagField = value;
            }
        }
        
        public int guaranteeexpirationdays {
            get {
                return this.guaranteeexpirationdaysField;
            }
            set {
                this.guaranteeexpirationdaysField = value;
            }
        }
        
        public int economiclife {
            get {
                return this.economiclifeField;
            }
            set {
                this.economiclifeField = value;
            }
        }
        
        public int depreciationtype {
            get {
                return this.depreciationtypeField;
            }
            set {
                this.depreciationtypeField = value;
            }
        }
        
        public int financetype {
            get {
                return this.financetypeField;
            }
            set {
                this.financetypeField = value;
            }
        }
        
        public bool halfyearrule {
            get {
                return this.halfyearruleField;
            }
            set {
                this.halfyearruleField = value;
            }
        }
        
        public int system {
            get {
                return this.systemField;
            }
            set {
                this.systemField = value;
            }
        }
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int systemstatus {
            get {
                return this.systemstatusField;
            }
            set {
                this.systemstatusField = value;
            }
        }
        
        public string deliveredos {
            get {
                return this.deliveredosField;
            }
            set {
                this.deliveredosField = value;
            }
        }
        
        public string deliveredosserialno {
            get {
                return this.deliveredosserialnoField;
            }
            set {
                this.deliveredosserialnoField = value;
            }
        }
        
        public string orderno {
            get {
                return this.ordernoField;
            }
            set {
                this.ordernoField = value;
            }
        }
        
        public string guaranteecontractno {
            get {
                return this.guaranteecontractnoField;
            }
            set {
                this.guaranteecontractnoField = value;
            }
        }
        
        public string sapassetnumber {
            get {
                return this.sapassetnumberField;
            }
            set {
                this.sapassetnumberField = value;
            }
        }
        
        public int location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public int group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        public int systemgroup {
            get {
                return this.systemgroupField;
            }
            set {
                this.systemgroupField = value;
            }
        }
        
        public int componenttype {
            get {
                return this.componenttypeField;
            }
            set {
                this.componenttypeField = value;
            }
        }
        
        public int department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public int costcenter {
            get {
                return this.costcenterField;
            }
            set {
                this.costcenterField = value;
            }
        }
        
        public int companyref {
            get {
                return this.companyrefField;
            }
            set {
                this.companyrefField = value;
            }
        }
        
        public System.DateTime deliverydate {
            get {
                return this.deliverydateField;
            }
            set {
                this.deliverydateField = value;
            }
        }
        
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public int changeuserdataref {
            get {
                return this.changeuserdatarefField;
            }
            set {
                this.changeuserdatarefField = value;
            }
        }
        
        public System.DateTime valutadate {
            get {
                return this.valutadateField;
            }
            set {
                this.valutadateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class SRUserSearchdata {
        
        private string companyField;
        
        private string lastnameField;
        
        private string firstnameField;
        
        private string ntloginField;
        
        private string usernoField;
        
        private string phoneField;
        
        private string emailField;
        
        private int departmentrefField;
        
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string ntlogin {
            get {
                return this.ntloginField;
            }
            set {
                this.ntloginField = value;
            }
        }
        
        public string userno {
            get {
                return this.usernoField;
            }
            set {
                this.usernoField = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public int departmentref {
            get {
                return this.departmentrefField;
            }
            set {
                this.departmentrefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class TaskLogData {
        
        private int taskrefField;
        
        private int userdatarefField;
        
        private string userField;
        
        private int logtypeField;
        
        private string timestampField;
        
        private string logField;
        
        public int taskref {
            get {
                return this.taskrefField;
            }
            set {
                this.taskrefField = value;
            }
        }
        
        public int userdataref {
            get {
                return this.userdatarefField;
            }
            set {
                this.userdatarefField = value;
            }
        }
        
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public int logtype {
            get {
                return this.logtypeField;
            }
            set {
                this.logtypeField = value;
            }
        }
        
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        public string log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class SRdata {
        
        private int projectrefField;
        
        private string projectField;
        
        private int categoryrefField;
        
        private string categoryField;
        
        private int workflowrefField;
        
        private string workflowField;
        
        private int statusrefField;
        
        private string statusField;
        
        private int priorityrefField;
        
        private string priorityField;
        
        private string subjectField;
        
        private string descriptionField;
        
        private string userField;
        
        private string supporterField;
        
        private int grouprefField;
        
        private int customerrefField;
        
        private object[] attachmentField;
        
        private System.DateTime starttimeField;
        
        private int requestidField;
        
        private string companyField;
        
        private string referenceField;
        
        private object[] dataField;
        
        private string externalidField;
        
        private int userdatarefField;
        
        public int projectref {
            get {
                return this.projectrefField;
            }
            set {
                this.projectrefField = value;
            }
        }
        
        public string project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        public int categoryref {
            get {
                return this.categoryrefField;
            }
            set {
                this.categoryrefField = value;
            }
        }
        
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public int workflowref {
            get {
                return this.workflowrefField;
            }
            set {
                this.workflowrefField = value;
            }
        }
        
        public string workflow {
            get {
                return this.workflowField;
            }
            set {
                this.workflowField = value;
            }
        }
        
        public int statusref {
            get {
                return this.statusrefField;
            }
            set {
                this.statusrefField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int priorityref {
            get {
                return this.priorityrefField;
            }
            set {
                this.priorityrefField = value;
            }
        }
        
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string supporter {
            get {
                return this.supporterField;
            }
            set {
                this.supporterField = value;
            }
        }
        
        public int groupref {
            get {
                return this.grouprefField;
            }
            set {
                this.grouprefField = value;
            }
        }
        
        public int customerref {
            get {
                return this.customerrefField;
            }
            set {
                this.customerrefField = value;
            }
        }
        
        public object[] attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
        
        public System.DateTime starttime {
            get {
                return this.starttimeField;
            }
            set {
                this.starttimeField = value;
            }
        }
        
        public int requestid {
            get {
                return this.requestidField;
            }
            set {
                this.requestidField = value;
            }
        }
        
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public object[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string externalid {
            get {
                return this.externalidField;
            }
            set {
                this.externalidField = value;
            }
        }
        
        public int userdataref {
            get {
                return this.userdatarefField;
            }
            set {
                this.userdatarefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class rtcAssetGroup {
        
        private int idField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string iconField;
        
        private int parentField;
        
        private int userdatarefField;
        
        private int customergrouprefField;
        
        private int posField;
        
        private string numberField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        public int parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        public int userdataref {
            get {
                return this.userdatarefField;
            }
            set {
                this.userdatarefField = value;
            }
        }
        
        public int customergroupref {
            get {
                return this.customergrouprefField;
            }
            set {
                this.customergrouprefField = value;
            }
        }
        
        public int pos {
            get {
                return this.posField;
            }
            set {
                this.posField = value;
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class ParValue {
        
        private string parameterField;
        
        private string valueField;
        
        public string parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class IdName2 {
        
        private int idField;
        
        private string nameField;
        
        private string name2Field;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class DoubleIdName {
        
        private int idField;
        
        private string nameField;
        
        private int id2Field;
        
        private string name2Field;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int id2 {
            get {
                return this.id2Field;
            }
            set {
                this.id2Field = value;
            }
        }
        
        public string name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://zalvarex.com/")]
    public class FileAttachment {
        
        private byte[] dataField;
        
        private string contenttypeField;
        
        private string nameField;
        
        private string descriptionField;
        
        private int typeField;
        
        private string httplinkField;
        
        private int taskrefField;
        
        private int sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string contenttype {
            get {
                return this.contenttypeField;
            }
            set {
                this.contenttypeField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string httplink {
            get {
                return this.httplinkField;
            }
            set {
                this.httplinkField = value;
            }
        }
        
        public int taskref {
            get {
                return this.taskrefField;
            }
            set {
                this.taskrefField = value;
            }
        }
        
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class initAssetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal initAssetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public rtcAsset Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((rtcAsset)(this.results[0]));
            }
        }
    }
}
