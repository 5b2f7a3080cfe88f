#pragma warning disable 1591

namespace TELVAVEL.WMSAP.SAP {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serializable plus a SOAP binding whose namespace equals the RequestNamespace and
    /// ResponseNamespace repeated on every method below. The same attributes therefore describe
    /// each call twice, once for RFC through the RfcParameter attributes and once as a
    /// document-style XML message through the XmlElement and XmlArray attributes. Changing the
    /// namespace here without changing it on the methods would leave the two descriptions out of
    /// step. In every method the parameters are grouped by direction, with IN first, then OUT
    /// structures, then INOUT tables, and each group is sorted alphabetically by ABAP name; the
    /// results indices depend on that order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="dummy.Binding", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class SAPProxy1 : global::SAP.Connector.SAPClient {
        
        /// <summary>
        /// Seven public string constants, each pairing a C# name with the same words in upper case,
        /// the form ABAP uses for exception names. Nothing inside this class reads them. They let
        /// callers compare an exception name reported by the connector against a constant instead
        /// of a repeated literal, so a spelling change needs to be made in one place.
        /// </summary>
        public const string Data_Buffer_Exceeded="DATA_BUFFER_EXCEEDED";
        
        public const string Field_Not_Valid="FIELD_NOT_VALID";
        
        public const string Not_Authorized="NOT_AUTHORIZED";
        
        public const string Option_Not_Valid="OPTION_NOT_VALID";
        
        public const string Table_Not_Available="TABLE_NOT_AVAILABLE";
        
        public const string Table_Without_Data="TABLE_WITHOUT_DATA";
        
        /// <summary>
        /// Internal_Error follows the same pattern as the six constants above it; like them it is
        /// only a name and carries no behaviour.
        /// </summary>
        public const string Internal_Error="INTERNAL_ERROR";
        
        /// <summary>
        /// Builds the client without a connection string. This class adds no connection setup of
        /// its own, so where the connection comes from is up to the SAPClient base and not to
        /// anything below.
        /// </summary>
        public SAPProxy1() {
        }
        
        /// <summary>
        /// The connection string goes to the SAPClient base untouched; this class neither checks
        /// nor stores it, so a malformed string surfaces wherever the base or a later SAPInvoke
        /// call reports it.
        /// </summary>
        public SAPProxy1(string connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Hands the System.ComponentModel container to the base, the usual pattern for components
        /// hosted in a designer; nothing else is initialised here.
        /// </summary>
        public SAPProxy1(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// Calls BAPI_XMI_LOGON. EXTCOMPANY and EXTPRODUCT are required 16-character CHAR imports,
        /// while INTERFACE (3 characters) and VERSION (10) are optional. For every CHAR parameter
        /// in this class Length2 is twice Length, for example 16 and 32 here. RETURN and the
        /// 24-character SESSIONID come back through out parameters. The method never inspects
        /// Return0, so any status reported there reaches the caller unchecked. Like every method
        /// here it is virtual, so a derived class can replace the call.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_XMI_LOGON")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_XMI_LOGON", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_XMI_LOGON", ResponseElementName="BAPI_XMI_LOGON.Response")]
        public virtual void Bapi_Xmi_Logon([System.Xml.Serialization.XmlElementAttribute("EXTCOMPANY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTCOMPANY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string Extcompany, [System.Xml.Serialization.XmlElementAttribute("EXTPRODUCT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTPRODUCT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string Extproduct, [System.Xml.Serialization.XmlElementAttribute("INTERFACE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="INTERFACE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=3, Length2=6)] string Interface0, [System.Xml.Serialization.XmlElementAttribute("VERSION", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="VERSION", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=10, Length2=20)] string Version, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("SESSIONID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="SESSIONID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT, Length=24, Length2=48)] out string Sessionid) {
            // The array holds only the four IN values in signature order; the two out parameters
            // are not sent. The string is this method's C# name, not the ABAP name given in
            // RfcMethod, so keep the two matched when renaming the method.
            object[] results = this.SAPInvoke("Bapi_Xmi_Logon", new object[] {
                        Extcompany,
                        Extproduct,
                        Interface0,
                        Version});
            // results lists the exported values in the order the out parameters appear in the
            // signature, so RETURN is at 0 and SESSIONID at 1. If the array were shorter than
            // expected, the indexing would throw IndexOutOfRangeException.
            Return0 = ((BAPIRET2)(results[0]));
            // A null element casts to a null string without error, so callers should not assume
            // Sessionid is non-null just because the call returned.
            Sessionid = ((string)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_XMI_LOGOFF with only the optional 3-character INTERFACE value. The signature
        /// carries no session identifier, so this method passes nothing that refers to an earlier
        /// Bapi_Xmi_Logon result.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_XMI_LOGOFF")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_XMI_LOGOFF", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_XMI_LOGOFF", ResponseElementName="BAPI_XMI_LOGOFF.Response")]
        public virtual void Bapi_Xmi_Logoff([System.Xml.Serialization.XmlElementAttribute("INTERFACE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="INTERFACE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=3, Length2=6)] string Interface0, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // A single-element array. Although INTERFACE is optional, the C# signature still
            // requires an argument, and a null string is placed in the array as it is.
            object[] results = this.SAPInvoke("Bapi_Xmi_Logoff", new object[] {
                        Interface0});
            // RETURN is the sole export, so index 0 is the only element read back.
            Return0 = ((BAPIRET2)(results[0]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETPERFCURVAL. Both inputs are required: the 16-character
        /// EXTERNAL_USER_NAME and the TID structure. TID is a BAPITID, the type exported by
        /// Bapi_System_Mte_Gettidbyname, Bapi_System_Alert_Getdetails and the two split methods, so
        /// a caller can feed one of their results straight in. CURRENT_VALUE comes back as a
        /// BAPIPACVAL structure together with RETURN.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETPERFCURVAL")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETPERFCURVAL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETPERFCURVAL", ResponseElementName="BAPI_SYSTEM_MTE_GETPERFCURVAL.Response")]
        public virtual void Bapi_System_Mte_Getperfcurval([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("CURRENT_VALUE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CURRENT_VALUE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIPACVAL Current_Value, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // The user name followed by a BAPITID is the same request shape used by Getsmvalue,
            // Getgenprop, Getmlcurval and the three property getters further down.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getperfcurval", new object[] {
                        External_User_Name,
                        Tid});
            // CURRENT_VALUE sorts before RETURN, so the measurement is at index 0 and Return0 at
            // 1. This is the reverse of the methods where RETURN is the first export, so indices
            // cannot be copied between methods.
            Current_Value = ((BAPIPACVAL)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
        }
        
        /// <summary>
        /// Calls RFC_READ_TABLE. QUERY_TABLE (30 characters) is the only required scalar. DELIMITER
        /// and NO_DATA are one-character CHAR values, and ROWCOUNT and ROWSKIPS are 4-byte INTs,
        /// all optional. Because an int cannot be null, both counts are always sent, so a caller
        /// that means to leave them unset still chooses a number. DATA, FIELDS and OPTIONS are
        /// required tables passed by ref. The caller supplies objects that go out with the request
        /// and are replaced by the returned tables. There is no RETURN parameter.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="RFC_READ_TABLE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RFC_READ_TABLE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="RFC_READ_TABLE", ResponseElementName="RFC_READ_TABLE.Response")]
        public virtual void Rfc_Read_Table([System.Xml.Serialization.XmlElementAttribute("DELIMITER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="DELIMITER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string Delimiter, [System.Xml.Serialization.XmlElementAttribute("NO_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="NO_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string No_Data, [System.Xml.Serialization.XmlElementAttribute("QUERY_TABLE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="QUERY_TABLE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=30, Length2=60)] string Query_Table, [System.Xml.Serialization.XmlElementAttribute("ROWCOUNT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ROWCOUNT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=4, Length2=4)] int Rowcount, [System.Xml.Serialization.XmlElementAttribute("ROWSKIPS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ROWSKIPS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=4, Length2=4)] int Rowskips, [System.Xml.Serialization.XmlArrayAttribute("DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref TAB512Table Data, [System.Xml.Serialization.XmlArrayAttribute("FIELDS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="FIELDS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref RFC_DB_FLDTable Fields, [System.Xml.Serialization.XmlArrayAttribute("OPTIONS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="OPTIONS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref RFC_DB_OPTTable Options) {
            // Eight inputs in signature order: the five scalars, then DATA, FIELDS and OPTIONS.
            // The three tables are sent as the caller's current objects, so rows already in them
            // are part of the request. Rowcount and Rowskips are both int, so swapping them here
            // would compile and send each value in the other's position.
            object[] results = this.SAPInvoke("Rfc_Read_Table", new object[] {
                        Delimiter,
                        No_Data,
                        Query_Table,
                        Rowcount,
                        Rowskips,
                        Data,
                        Fields,
                        Options});
            // Only the three tables come back, at indices 0 to 2 in the order DATA, FIELDS,
            // OPTIONS; the scalar inputs have no counterpart in results.
            Data = ((TAB512Table)(results[0]));
            // The caller's ref variables are overwritten with the returned objects, which need not
            // be the instances that were passed in, so references held elsewhere to the old tables
            // do not see the results.
            Fields = ((RFC_DB_FLDTable)(results[1]));
            Options = ((RFC_DB_OPTTable)(results[2]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETALERTS for one user name and TID. ALERTS is a required
        /// BAPIAIDTable passed by ref, and RETURN is exported as a single structure alongside it.
        /// Bapi_System_Alert_Getdetails takes a single BAPIAID as its AID input.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETALERTS")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETALERTS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETALERTS", ResponseElementName="BAPI_SYSTEM_MTE_GETALERTS.Response")]
        public virtual void Bapi_System_Mte_Getalerts([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("ALERTS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ALERTS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIAIDTable Alerts) {
            // The ALERTS table follows the two imports, so its current contents are sent; pass an
            // empty table if nothing should go out with the request.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getalerts", new object[] {
                        External_User_Name,
                        Tid,
                        Alerts});
            // RETURN, the first export, is at index 0 and ALERTS, the only table, at 1. Exports
            // precede tables in results, just as they do in the signature.
            Return0 = ((BAPIRET2)(results[0]));
            Alerts = ((BAPIAIDTable)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETPERFHIS for one TID. It carries two required tables,
        /// HISTORY_VALUES and REQUESTS, both sent and read back; RETURN is the single structure
        /// export.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETPERFHIS")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETPERFHIS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETPERFHIS", ResponseElementName="BAPI_SYSTEM_MTE_GETPERFHIS.Response")]
        public virtual void Bapi_System_Mte_Getperfhis([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("HISTORY_VALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="HISTORY_VALUES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIPAHISTable History_Values, [System.Xml.Serialization.XmlArrayAttribute("REQUESTS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="REQUESTS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIPAREQTable Requests) {
            // Four inputs: user name, TID, then HISTORY_VALUES and REQUESTS in alphabetical ABAP
            // order, matching the signature. Swapping the two table arguments here would send each
            // table in the other's position.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getperfhis", new object[] {
                        External_User_Name,
                        Tid,
                        History_Values,
                        Requests});
            // Results are RETURN at 0, HISTORY_VALUES at 1 and REQUESTS at 2. Each returned table
            // replaces the caller's object even if that object was filled before the call.
            Return0 = ((BAPIRET2)(results[0]));
            History_Values = ((BAPIPAHISTable)(results[1]));
            Requests = ((BAPIPAREQTable)(results[2]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_ALERT_GETDETAILS. The alert is identified by the required AID
        /// structure together with the user name, and GET_ACTIVE and GET_HISTORY are optional
        /// one-character CHAR values. Unlike the per-TID methods, TID is an export here rather than
        /// an import, so this call yields a BAPITID that Getperfcurval, Getgenprop and the others
        /// can take as input. Seven structures come back and no tables are exchanged.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_ALERT_GETDETAILS")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_ALERT_GETDETAILS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_ALERT_GETDETAILS", ResponseElementName="BAPI_SYSTEM_ALERT_GETDETAILS.Response")]
        public virtual void Bapi_System_Alert_Getdetails([System.Xml.Serialization.XmlElementAttribute("AID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="AID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIAID Aid, [System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("GET_ACTIVE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GET_ACTIVE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string Get_Active, [System.Xml.Serialization.XmlElementAttribute("GET_HISTORY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GET_HISTORY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string Get_History, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALERT Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("TIME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TIME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATE Time, [System.Xml.Serialization.XmlElementAttribute("VALUE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="VALUE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATA Value, [System.Xml.Serialization.XmlElementAttribute("XMI_EXT_MSG", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_EXT_MSG", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIXMIEXT Xmi_Ext_Msg, [System.Xml.Serialization.XmlElementAttribute("XMI_RAW_MSG", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_RAW_MSG", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIXMIRAW Xmi_Raw_Msg) {
            // Only the four imports are sent, in the alphabetical order AID, EXTERNAL_USER_NAME,
            // GET_ACTIVE, GET_HISTORY; the out Tid is not part of the request.
            object[] results = this.SAPInvoke("Bapi_System_Alert_Getdetails", new object[] {
                        Aid,
                        External_User_Name,
                        Get_Active,
                        Get_History});
            // The seven exports arrive in alphabetical ABAP order, from PROPERTIES at 0 to
            // XMI_RAW_MSG at 6, so RETURN sits at 1 and TID at 2. Adding or removing an export
            // would shift every later index.
            Properties = ((BAPIALERT)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
            // TID at index 2 is the value other methods in this class take as their required TID
            // input.
            Tid = ((BAPITID)(results[2]));
            Time = ((BAPIALDATE)(results[3]));
            Value = ((BAPIALDATA)(results[4]));
            Xmi_Ext_Msg = ((BAPIXMIEXT)(results[5]));
            Xmi_Raw_Msg = ((BAPIXMIRAW)(results[6]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETSMVALUE with the usual user name and TID pair. It returns
        /// RETURN and a BAPISMCVAL VALUE structure.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETSMVALUE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETSMVALUE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETSMVALUE", ResponseElementName="BAPI_SYSTEM_MTE_GETSMVALUE.Response")]
        public virtual void Bapi_System_Mte_Getsmvalue([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("VALUE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="VALUE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPISMCVAL Value) {
            // The same two-value request as Bapi_System_Mte_Getperfcurval.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getsmvalue", new object[] {
                        External_User_Name,
                        Tid});
            // Here RETURN sorts before VALUE, so Return0 is at index 0 and Value at 1.
            Return0 = ((BAPIRET2)(results[0]));
            Value = ((BAPISMCVAL)(results[1]));
        }
        
        /// <summary>
        /// Calls SCSM_GET_AVAILABILITY_INFO. It has no EXTERNAL_USER_NAME: its only scalar is an
        /// optional 32-character CCMSPING_DESTINATION, and its only output is the required
        /// SYSTEMINFO table. Unlike the BAPI calls there is no RETURN parameter, so no status
        /// structure is handed back.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="SCSM_GET_AVAILABILITY_INFO")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SCSM_GET_AVAILABILITY_INFO", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="SCSM_GET_AVAILABILITY_INFO", ResponseElementName="SCSM_GET_AVAILABILITY_INFO.Response")]
        public virtual void Scsm_Get_Availability_Info([System.Xml.Serialization.XmlElementAttribute("CCMSPING_DESTINATION", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CCMSPING_DESTINATION", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=32, Length2=64)] string Ccmsping_Destination, [System.Xml.Serialization.XmlArrayAttribute("SYSTEMINFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="SYSTEMINFO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref CSMNSDICTable Systeminfo) {
            // The destination, then SYSTEMINFO with whatever rows it already holds.
            object[] results = this.SAPInvoke("Scsm_Get_Availability_Info", new object[] {
                        Ccmsping_Destination,
                        Systeminfo});
            // The single result is the SYSTEMINFO table at index 0.
            Systeminfo = ((CSMNSDICTable)(results[0]));
        }
        
        /// <summary>
        /// Calls SCSM_REPORT_AVAILABILITY_INFO. CCMSPING_DESTINATION is required here, not optional
        /// as in Scsm_Get_Availability_Info, and there are six INOUT tables. Five are optional,
        /// while SYSTEMINFO is required and uses the same CSMNSDICTable type as the get method, so
        /// a table returned by one call has the type the other expects. The first two tables have
        /// ABAP names that begin with a digit, and their XmlArray element names differ from the
        /// AbapName in RfcParameter; keep both attributes when editing.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="SCSM_REPORT_AVAILABILITY_INFO")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SCSM_REPORT_AVAILABILITY_INFO", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="SCSM_REPORT_AVAILABILITY_INFO", ResponseElementName="SCSM_REPORT_AVAILABILITY_INFO.Response")]
        public virtual void Scsm_Report_Availability_Info([System.Xml.Serialization.XmlElementAttribute("CCMSPING_DESTINATION", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CCMSPING_DESTINATION", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=32, Length2=64)] string Ccmsping_Destination, [System.Xml.Serialization.XmlArrayAttribute("_--3620_J2EE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="620_J2EE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref ALAVLJ2EEGT N620_J2ee, [System.Xml.Serialization.XmlArrayAttribute("_--3630_J2EE_CL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="630_J2EE_CL", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref ALAVLJ630CLT N630_J2ee_Cl, [System.Xml.Serialization.XmlArrayAttribute("INSTANCES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="INSTANCES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref ALAVLINSTGT Instances, [System.Xml.Serialization.XmlArrayAttribute("LOGON_GROUPS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="LOGON_GROUPS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref ALAVLGRPGT Logon_Groups, [System.Xml.Serialization.XmlArrayAttribute("SERVER_QUALITY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="SERVER_QUALITY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref ALAVLSRVRGT Server_Quality, [System.Xml.Serialization.XmlArrayAttribute("SYSTEMINFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="SYSTEMINFO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref CSMNSDICTable Systeminfo) {
            // Seven inputs: the destination, then all six tables in alphabetical ABAP order, with
            // names starting with digits first. The results come back in the same order.
            object[] results = this.SAPInvoke("Scsm_Report_Availability_Info", new object[] {
                        Ccmsping_Destination,
                        N620_J2ee,
                        N630_J2ee_Cl,
                        Instances,
                        Logon_Groups,
                        Server_Quality,
                        Systeminfo});
            // With no RETURN export, results holds only the six tables at indices 0 to 5, one
            // element fewer than the argument array because the destination has no counterpart.
            N620_J2ee = ((ALAVLJ2EEGT)(results[0]));
            N630_J2ee_Cl = ((ALAVLJ630CLT)(results[1]));
            Instances = ((ALAVLINSTGT)(results[2]));
            Logon_Groups = ((ALAVLGRPGT)(results[3]));
            Server_Quality = ((ALAVLSRVRGT)(results[4]));
            // SYSTEMINFO is last, at index 5, matching its position as the final parameter.
            Systeminfo = ((CSMNSDICTable)(results[5]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MON_GETTREE. The monitor is named by a required BAPIMNNAME structure,
        /// the same type that Bapi_System_Mon_Getdetails and Bapi_System_Mon_Gettemplate take.
        /// MAX_TREE_DEPTH and VIS_ON_USR_LEVEL are optional 4-byte INTs that still always carry a
        /// number, because an int cannot be null. TREE_NODES is a required BAPITNDEXTTable, the
        /// same table type that Bapi_System_Mt_Getalertdata exchanges.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MON_GETTREE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MON_GETTREE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MON_GETTREE", ResponseElementName="BAPI_SYSTEM_MON_GETTREE.Response")]
        public virtual void Bapi_System_Mon_Gettree([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("MAX_TREE_DEPTH", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MAX_TREE_DEPTH", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=4, Length2=4)] int Max_Tree_Depth, [System.Xml.Serialization.XmlElementAttribute("MONITOR_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONITOR_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIMNNAME Monitor_Name, [System.Xml.Serialization.XmlElementAttribute("VIS_ON_USR_LEVEL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="VIS_ON_USR_LEVEL", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=4, Length2=4)] int Vis_On_Usr_Level, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("TREE_NODES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TREE_NODES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPITNDEXTTable Tree_Nodes) {
            // Five inputs in alphabetical ABAP order: user name, depth, monitor name, visibility
            // level, TREE_NODES. Max_Tree_Depth and Vis_On_Usr_Level are both int, so swapping
            // them here would compile and send each value in the other's position.
            object[] results = this.SAPInvoke("Bapi_System_Mon_Gettree", new object[] {
                        External_User_Name,
                        Max_Tree_Depth,
                        Monitor_Name,
                        Vis_On_Usr_Level,
                        Tree_Nodes});
            // RETURN is at index 0 and TREE_NODES at 1.
            Return0 = ((BAPIRET2)(results[0]));
            Tree_Nodes = ((BAPITNDEXTTable)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MS_GETLIST with only the user name and the required MONITOR_SETS
        /// table. MONITOR_SETS comes back as a BAPIMSNAMETable, while Bapi_System_Mon_Getlist and
        /// Bapi_System_Ms_Getdetails take a single BAPIMSNAME as input.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MS_GETLIST")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MS_GETLIST", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MS_GETLIST", ResponseElementName="BAPI_SYSTEM_MS_GETLIST.Response")]
        public virtual void Bapi_System_Ms_Getlist([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("MONITOR_SETS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONITOR_SETS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIMSNAMETable Monitor_Sets) {
            // The user name, then the table with its current rows.
            object[] results = this.SAPInvoke("Bapi_System_Ms_Getlist", new object[] {
                        External_User_Name,
                        Monitor_Sets});
            Return0 = ((BAPIRET2)(results[0]));
            // RETURN is at index 0 and MONITOR_SETS at 1.
            Monitor_Sets = ((BAPIMSNAMETable)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MON_GETLIST. MONI_SET_NAME is an optional BAPIMSNAME, and
        /// MONITOR_NAMES is a required BAPIMNNAMETable. The tree, details and template methods each
        /// take a single BAPIMNNAME as input.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MON_GETLIST")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MON_GETLIST", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MON_GETLIST", ResponseElementName="BAPI_SYSTEM_MON_GETLIST.Response")]
        public virtual void Bapi_System_Mon_Getlist([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("MONI_SET_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONI_SET_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIMSNAME Moni_Set_Name, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("MONITOR_NAMES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONITOR_NAMES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIMNNAMETable Monitor_Names) {
            // MONI_SET_NAME is passed as whatever value the caller supplied, even when the caller
            // means to leave it out; the method does not substitute a default.
            object[] results = this.SAPInvoke("Bapi_System_Mon_Getlist", new object[] {
                        External_User_Name,
                        Moni_Set_Name,
                        Monitor_Names});
            // RETURN is at index 0 and MONITOR_NAMES at 1.
            Return0 = ((BAPIRET2)(results[0]));
            Monitor_Names = ((BAPIMNNAMETable)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MT_GETALERTDATA. START_TIMESTAMP and END_TIMESTAMP are 8-byte BCD
        /// values typed as decimal, and they come with an optional LAST_X_MINUTES INT and a
        /// one-character GET_ALERT_HISTORY value. All four are optional, but decimal and int cannot
        /// be null, so a number is always sent for the three numeric ones. ALERT_DATA and
        /// TREE_NODES are required tables and ROOT_NODES is optional. TREE_NODES uses the same
        /// BAPITNDEXTTable type as Bapi_System_Mon_Gettree.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MT_GETALERTDATA")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MT_GETALERTDATA", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MT_GETALERTDATA", ResponseElementName="BAPI_SYSTEM_MT_GETALERTDATA.Response")]
        public virtual void Bapi_System_Mt_Getalertdata([System.Xml.Serialization.XmlElementAttribute("END_TIMESTAMP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="END_TIMESTAMP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=8, Length2=8)] decimal End_Timestamp, [System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("GET_ALERT_HISTORY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GET_ALERT_HISTORY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string Get_Alert_History, [System.Xml.Serialization.XmlElementAttribute("LAST_X_MINUTES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="LAST_X_MINUTES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=4, Length2=4)] int Last_X_Minutes, [System.Xml.Serialization.XmlElementAttribute("START_TIMESTAMP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="START_TIMESTAMP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=8, Length2=8)] decimal Start_Timestamp, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("ALERT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ALERT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIALEXTTable Alert_Data, [System.Xml.Serialization.XmlArrayAttribute("ROOT_NODES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ROOT_NODES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref ALGLOBTIDTable Root_Nodes, [System.Xml.Serialization.XmlArrayAttribute("TREE_NODES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TREE_NODES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPITNDEXTTable Tree_Nodes) {
            // Eight inputs in alphabetical ABAP order, which puts END_TIMESTAMP before
            // START_TIMESTAMP. Both are decimal, so exchanging them here would compile and send
            // each value in the other's position.
            object[] results = this.SAPInvoke("Bapi_System_Mt_Getalertdata", new object[] {
                        End_Timestamp,
                        External_User_Name,
                        Get_Alert_History,
                        Last_X_Minutes,
                        Start_Timestamp,
                        Alert_Data,
                        Root_Nodes,
                        Tree_Nodes});
            // RETURN is at index 0, then ALERT_DATA, ROOT_NODES and TREE_NODES at 1 to 3; four
            // results come back against eight values sent.
            Return0 = ((BAPIRET2)(results[0]));
            Alert_Data = ((BAPIALEXTTable)(results[1]));
            Root_Nodes = ((ALGLOBTIDTable)(results[2]));
            Tree_Nodes = ((BAPITNDEXTTable)(results[3]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETTIDBYNAME, which exports a BAPITID from name inputs.
        /// CONTEXT_NAME (40 characters), EXTERNAL_USER_NAME (16) and SYSTEM_ID (8) are required,
        /// and MTE_NAME and OBJECT_NAME (40 each) are optional. The Tid it returns has the type
        /// that the per-TID methods in this class take as their required TID input.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETTIDBYNAME")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETTIDBYNAME", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETTIDBYNAME", ResponseElementName="BAPI_SYSTEM_MTE_GETTIDBYNAME.Response")]
        public virtual void Bapi_System_Mte_Gettidbyname([System.Xml.Serialization.XmlElementAttribute("CONTEXT_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CONTEXT_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=40, Length2=80)] string Context_Name, [System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("MTE_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MTE_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=40, Length2=80)] string Mte_Name, [System.Xml.Serialization.XmlElementAttribute("OBJECT_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="OBJECT_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=40, Length2=80)] string Object_Name, [System.Xml.Serialization.XmlElementAttribute("SYSTEM_ID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="SYSTEM_ID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=8, Length2=16)] string System_Id, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITID Tid) {
            // Five string inputs in alphabetical ABAP order. Because all are strings, a misplaced
            // argument here compiles and is sent in another parameter's position. This method does
            // not trim values longer than the declared lengths.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Gettidbyname", new object[] {
                        Context_Name,
                        External_User_Name,
                        Mte_Name,
                        Object_Name,
                        System_Id});
            // RETURN is at index 0 and TID at 1; a caller chaining into
            // Bapi_System_Mte_Getperfcurval or similar passes Tid onward unchanged.
            Return0 = ((BAPIRET2)(results[0]));
            Tid = ((BAPITID)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYS_MNGMT_UTIL_GETCURSERV with the user name and a required SERVER_INFO
        /// table; it yields RETURN and the returned table.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYS_MNGMT_UTIL_GETCURSERV")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYS_MNGMT_UTIL_GETCURSERV", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYS_MNGMT_UTIL_GETCURSERV", ResponseElementName="BAPI_SYS_MNGMT_UTIL_GETCURSERV.Response")]
        public virtual void Bapi_Sys_Mngmt_Util_Getcurserv([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("SERVER_INFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="SERVER_INFO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPISERVICTable Server_Info) {
            // The user name, then SERVER_INFO with its current rows.
            object[] results = this.SAPInvoke("Bapi_Sys_Mngmt_Util_Getcurserv", new object[] {
                        External_User_Name,
                        Server_Info});
            // RETURN is at index 0 and SERVER_INFO at 1.
            Return0 = ((BAPIRET2)(results[0]));
            Server_Info = ((BAPISERVICTable)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_ALERT_SPLITTDATA. ALERT_DATA here is a single required BAPIALEXT
        /// structure, whereas Bapi_System_Mt_Getalertdata exchanges an ALERT_DATA table of type
        /// BAPIALEXTTable. It exports seven structures, including an AID and a TID, which have the
        /// types that Bapi_System_Alert_Getdetails and the per-TID methods take as inputs.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_ALERT_SPLITTDATA")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_ALERT_SPLITTDATA", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_ALERT_SPLITTDATA", ResponseElementName="BAPI_SYSTEM_ALERT_SPLITTDATA.Response")]
        public virtual void Bapi_System_Alert_Splittdata([System.Xml.Serialization.XmlElementAttribute("ALERT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ALERT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIALEXT Alert_Data, [System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("AID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="AID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIAID Aid, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALERT Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("VALUE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="VALUE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATA Value, [System.Xml.Serialization.XmlElementAttribute("XMI_EXT_MSG", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_EXT_MSG", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIXMIEXT Xmi_Ext_Msg, [System.Xml.Serialization.XmlElementAttribute("XMI_RAW_MSG", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_RAW_MSG", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIXMIRAW Xmi_Raw_Msg) {
            // ALERT_DATA sorts before EXTERNAL_USER_NAME, so the structure comes first and the
            // user name second, the reverse of the per-TID methods.
            object[] results = this.SAPInvoke("Bapi_System_Alert_Splittdata", new object[] {
                        Alert_Data,
                        External_User_Name});
            // Seven exports in alphabetical ABAP order: AID 0, PROPERTIES 1, RETURN 2, TID 3,
            // VALUE 4, XMI_EXT_MSG 5, XMI_RAW_MSG 6. Compared with Bapi_System_Alert_Getdetails,
            // the extra AID at the front moves RETURN from 1 to 2 and TID from 2 to 3, and TIME is
            // absent.
            Aid = ((BAPIAID)(results[0]));
            Properties = ((BAPIALERT)(results[1]));
            Return0 = ((BAPIRET2)(results[2]));
            Tid = ((BAPITID)(results[3]));
            Value = ((BAPIALDATA)(results[4]));
            Xmi_Ext_Msg = ((BAPIXMIEXT)(results[5]));
            Xmi_Raw_Msg = ((BAPIXMIRAW)(results[6]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MON_GETDETAILS for one BAPIMNNAME monitor name. It exports a
        /// BAPIMNPROP PROPERTIES structure with RETURN, and no tables are exchanged.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MON_GETDETAILS")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MON_GETDETAILS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MON_GETDETAILS", ResponseElementName="BAPI_SYSTEM_MON_GETDETAILS.Response")]
        public virtual void Bapi_System_Mon_Getdetails([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("MONITOR_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONITOR_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIMNNAME Monitor_Name, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMNPROP Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // Two inputs: the user name, then the monitor name.
            object[] results = this.SAPInvoke("Bapi_System_Mon_Getdetails", new object[] {
                        External_User_Name,
                        Monitor_Name});
            // PROPERTIES sorts before RETURN, so it is at index 0 and RETURN at 1.
            Properties = ((BAPIMNPROP)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MON_GETTEMPLATE for the same BAPIMNNAME input as
        /// Bapi_System_Mon_Getdetails, but its payload is the required TEMPLATE_NODES table rather
        /// than a properties structure.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MON_GETTEMPLATE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MON_GETTEMPLATE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MON_GETTEMPLATE", ResponseElementName="BAPI_SYSTEM_MON_GETTEMPLATE.Response")]
        public virtual void Bapi_System_Mon_Gettemplate([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("MONITOR_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONITOR_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIMNNAME Monitor_Name, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("TEMPLATE_NODES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TEMPLATE_NODES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPITMPLNDTable Template_Nodes) {
            // The user name, the monitor name, then TEMPLATE_NODES with whatever rows it already
            // holds.
            object[] results = this.SAPInvoke("Bapi_System_Mon_Gettemplate", new object[] {
                        External_User_Name,
                        Monitor_Name,
                        Template_Nodes});
            // RETURN is at index 0 and TEMPLATE_NODES at 1.
            Return0 = ((BAPIRET2)(results[0]));
            Template_Nodes = ((BAPITMPLNDTable)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MS_GETDETAILS. MONI_SET_NAME is required here, although the same
        /// BAPIMSNAME input is optional in Bapi_System_Mon_Getlist. The exports are a BAPIMSPROP
        /// PROPERTIES structure and RETURN.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MS_GETDETAILS")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MS_GETDETAILS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MS_GETDETAILS", ResponseElementName="BAPI_SYSTEM_MS_GETDETAILS.Response")]
        public virtual void Bapi_System_Ms_Getdetails([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("MONI_SET_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MONI_SET_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPIMSNAME Moni_Set_Name, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMSPROP Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // The user name, then the set name.
            object[] results = this.SAPInvoke("Bapi_System_Ms_Getdetails", new object[] {
                        External_User_Name,
                        Moni_Set_Name});
            // PROPERTIES is at index 0 and RETURN at 1.
            Properties = ((BAPIMSPROP)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MT_GETPERFDATA. Apart from the user name, everything travels in two
        /// required tables, CURRENT_VALUES and PERF_NODES. PERF_NODES is a BAPITIDTable, so several
        /// entries go out in one table rather than as the single BAPITID the per-TID methods take.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MT_GETPERFDATA")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MT_GETPERFDATA", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MT_GETPERFDATA", ResponseElementName="BAPI_SYSTEM_MT_GETPERFDATA.Response")]
        public virtual void Bapi_System_Mt_Getperfdata([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("CURRENT_VALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CURRENT_VALUES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIPACVAXTable Current_Values, [System.Xml.Serialization.XmlArrayAttribute("PERF_NODES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PERF_NODES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPITIDTable Perf_Nodes) {
            // The user name, then CURRENT_VALUES and PERF_NODES in alphabetical ABAP order; both
            // tables go out with their current rows.
            object[] results = this.SAPInvoke("Bapi_System_Mt_Getperfdata", new object[] {
                        External_User_Name,
                        Current_Values,
                        Perf_Nodes});
            // RETURN is at index 0, CURRENT_VALUES at 1 and PERF_NODES at 2.
            Return0 = ((BAPIRET2)(results[0]));
            Current_Values = ((BAPIPACVAXTable)(results[1]));
            Perf_Nodes = ((BAPITIDTable)(results[2]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETGENPROP for one TID and exports sixteen structures, the largest
        /// set in this class. Several types recur among them: BAPIAID twice, BAPIALDATA twice,
        /// BAPITLDEF three times and BAPITLRUN twice. A wrong index can therefore still pass the
        /// cast and put a value into the wrong out parameter without any error.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETGENPROP")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETGENPROP", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETGENPROP", ResponseElementName="BAPI_SYSTEM_MTE_GETGENPROP.Response")]
        public virtual void Bapi_System_Mte_Getgenprop([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("ACTUAL_ALERT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ACTUAL_ALERT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIAID Actual_Alert, [System.Xml.Serialization.XmlElementAttribute("ACTUAL_ALERT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ACTUAL_ALERT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATA Actual_Alert_Data, [System.Xml.Serialization.XmlElementAttribute("ANALYZE_TOOL_DEF", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ANALYZE_TOOL_DEF", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITLDEF Analyze_Tool_Def, [System.Xml.Serialization.XmlElementAttribute("COLLECTION_TOOL_DEF", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="COLLECTION_TOOL_DEF", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITLDEF Collection_Tool_Def, [System.Xml.Serialization.XmlElementAttribute("COLLECTION_TOOL_RUN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="COLLECTION_TOOL_RUN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITLRUN Collection_Tool_Run, [System.Xml.Serialization.XmlElementAttribute("GENERAL_INFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GENERAL_INFO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMTEGEN General_Info, [System.Xml.Serialization.XmlElementAttribute("GENERAL_PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GENERAL_PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMTEPRP General_Properties, [System.Xml.Serialization.XmlElementAttribute("GENERAL_VALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GENERAL_VALUES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMTEVAL General_Values, [System.Xml.Serialization.XmlElementAttribute("HIGHEST_ALERT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="HIGHEST_ALERT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIAID Highest_Alert, [System.Xml.Serialization.XmlElementAttribute("HIGHEST_ALERT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="HIGHEST_ALERT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATA Highest_Alert_Data, [System.Xml.Serialization.XmlElementAttribute("LAST_VALUE_TIME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="LAST_VALUE_TIME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATE Last_Value_Time, [System.Xml.Serialization.XmlElementAttribute("ONALERT_TOOL_DEF", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ONALERT_TOOL_DEF", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITLDEF Onalert_Tool_Def, [System.Xml.Serialization.XmlElementAttribute("ONALERT_TOOL_RUN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ONALERT_TOOL_RUN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITLRUN Onalert_Tool_Run, [System.Xml.Serialization.XmlElementAttribute("PARENT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PARENT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIPARENT Parent_Data, [System.Xml.Serialization.XmlElementAttribute("PARENT_TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PARENT_TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITID Parent_Tid, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // Only the user name and TID are sent, because all sixteen outputs are exports with
            // nothing to carry in.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getgenprop", new object[] {
                        External_User_Name,
                        Tid});
            // The exports are read in alphabetical ABAP order, from ACTUAL_ALERT at 0 to RETURN at
            // 15. RETURN sorts last here, unlike the calls where it sits at index 0.
            Actual_Alert = ((BAPIAID)(results[0]));
            Actual_Alert_Data = ((BAPIALDATA)(results[1]));
            Analyze_Tool_Def = ((BAPITLDEF)(results[2]));
            Collection_Tool_Def = ((BAPITLDEF)(results[3]));
            Collection_Tool_Run = ((BAPITLRUN)(results[4]));
            General_Info = ((BAPIMTEGEN)(results[5]));
            General_Properties = ((BAPIMTEPRP)(results[6]));
            General_Values = ((BAPIMTEVAL)(results[7]));
            // HIGHEST_ALERT at 8 and HIGHEST_ALERT_DATA at 9 have the same types as ACTUAL_ALERT
            // at 0 and ACTUAL_ALERT_DATA at 1, so exchanging either pair of indices would not
            // throw.
            Highest_Alert = ((BAPIAID)(results[8]));
            Highest_Alert_Data = ((BAPIALDATA)(results[9]));
            Last_Value_Time = ((BAPIALDATE)(results[10]));
            // ONALERT_TOOL_DEF at 11 shares BAPITLDEF with indices 2 and 3, and ONALERT_TOOL_RUN
            // at 12 shares BAPITLRUN with index 4.
            Onalert_Tool_Def = ((BAPITLDEF)(results[11]));
            Onalert_Tool_Run = ((BAPITLRUN)(results[12]));
            Parent_Data = ((BAPIPARENT)(results[13]));
            // PARENT_TID at 14 is a BAPITID, the same type as the TID input, so it can be passed
            // back into this or another per-TID method.
            Parent_Tid = ((BAPITID)(results[14]));
            Return0 = ((BAPIRET2)(results[15]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETMLCURVAL for one TID. It exports CURRENT_VALUE as a BAPIMLCVAL
        /// structure together with single XMI_MSG_EXT and XMI_MSG_RAW structures.
        /// Bapi_System_Mte_Getmlhis exchanges tables whose type names are these three with Table
        /// appended.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETMLCURVAL")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETMLCURVAL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETMLCURVAL", ResponseElementName="BAPI_SYSTEM_MTE_GETMLCURVAL.Response")]
        public virtual void Bapi_System_Mte_Getmlcurval([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("CURRENT_VALUE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CURRENT_VALUE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMLCVAL Current_Value, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("XMI_MSG_EXT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_MSG_EXT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIXMIEXT Xmi_Msg_Ext, [System.Xml.Serialization.XmlElementAttribute("XMI_MSG_RAW", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_MSG_RAW", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIXMIRAW Xmi_Msg_Raw) {
            // The usual user name and TID pair.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getmlcurval", new object[] {
                        External_User_Name,
                        Tid});
            // CURRENT_VALUE is at 0, RETURN at 1, XMI_MSG_EXT at 2 and XMI_MSG_RAW at 3. The ABAP
            // names here put MSG before EXT and RAW, the reverse of the XMI_EXT_MSG and
            // XMI_RAW_MSG names in the alert methods, though the types BAPIXMIEXT and BAPIXMIRAW
            // are the same.
            Current_Value = ((BAPIMLCVAL)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
            Xmi_Msg_Ext = ((BAPIXMIEXT)(results[2]));
            Xmi_Msg_Raw = ((BAPIXMIRAW)(results[3]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETMLHIS. START_TIMESTAMP and END_TIMESTAMP are required here as
        /// 8-byte BCD decimals, alongside the required TID and user name. CLIENT (3 characters) and
        /// USERID (12) are optional strings. Three required tables, MSG_LINE_DATA, XMI_MSG_EXT and
        /// XMI_MSG_RAW, are sent and read back.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETMLHIS")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETMLHIS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETMLHIS", ResponseElementName="BAPI_SYSTEM_MTE_GETMLHIS.Response")]
        public virtual void Bapi_System_Mte_Getmlhis([System.Xml.Serialization.XmlElementAttribute("CLIENT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CLIENT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=3, Length2=6)] string Client, [System.Xml.Serialization.XmlElementAttribute("END_TIMESTAMP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="END_TIMESTAMP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=8, Length2=8)] decimal End_Timestamp, [System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("START_TIMESTAMP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="START_TIMESTAMP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=8, Length2=8)] decimal Start_Timestamp, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("USERID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="USERID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=global::SAP.Connector.RFCINOUT.IN, Length=12, Length2=24)] string Userid, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("MSG_LINE_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="MSG_LINE_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIMLCVALTable Msg_Line_Data, [System.Xml.Serialization.XmlArrayAttribute("XMI_MSG_EXT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_MSG_EXT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIXMIEXTTable Xmi_Msg_Ext, [System.Xml.Serialization.XmlArrayAttribute("XMI_MSG_RAW", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="XMI_MSG_RAW", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIXMIRAWTable Xmi_Msg_Raw) {
            // Nine inputs in alphabetical ABAP order, which places the user name between the two
            // timestamps: CLIENT, END_TIMESTAMP, EXTERNAL_USER_NAME, START_TIMESTAMP, TID, USERID,
            // then the three tables. The two decimals are not adjacent, yet both are decimal, so a
            // swap still compiles.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getmlhis", new object[] {
                        Client,
                        End_Timestamp,
                        External_User_Name,
                        Start_Timestamp,
                        Tid,
                        Userid,
                        Msg_Line_Data,
                        Xmi_Msg_Ext,
                        Xmi_Msg_Raw});
            // RETURN is at index 0 and the three tables are at 1 to 3, in the same order they were
            // sent; four results come back against nine inputs.
            Return0 = ((BAPIRET2)(results[0]));
            Msg_Line_Data = ((BAPIMLCVALTable)(results[1]));
            Xmi_Msg_Ext = ((BAPIXMIEXTTable)(results[2]));
            Xmi_Msg_Raw = ((BAPIXMIRAWTable)(results[3]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETMLPROP for one TID. Besides the BAPIMLPROP PROPERTIES
        /// structure, it exchanges a required FILTER table.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETMLPROP")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETMLPROP", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETMLPROP", ResponseElementName="BAPI_SYSTEM_MTE_GETMLPROP.Response")]
        public virtual void Bapi_System_Mte_Getmlprop([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMLPROP Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlArrayAttribute("FILTER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="FILTER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIMLFLTTable Filter) {
            // The user name, the TID, then the FILTER table with its current rows.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getmlprop", new object[] {
                        External_User_Name,
                        Tid,
                        Filter});
            // PROPERTIES is at 0, RETURN at 1 and FILTER at 2: exports come before tables, and
            // each group is alphabetical.
            Properties = ((BAPIMLPROP)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
            Filter = ((BAPIMLFLTTable)(results[2]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETPERFPROP. This method and the two after it share one shape:
        /// user name and TID in, a PROPERTIES structure and RETURN out. They differ only in the
        /// PROPERTIES type, which is BAPIPAPROP here and BAPISMPROP and BAPITXTPRP in the next two.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETPERFPROP")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETPERFPROP", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETPERFPROP", ResponseElementName="BAPI_SYSTEM_MTE_GETPERFPROP.Response")]
        public virtual void Bapi_System_Mte_Getperfprop([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIPAPROP Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // The same two-value request as the other per-TID calls.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getperfprop", new object[] {
                        External_User_Name,
                        Tid});
            // PROPERTIES is at index 0 and RETURN at 1; the cast to BAPIPAPROP fails at run time
            // if index 0 holds some other type.
            Properties = ((BAPIPAPROP)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETSMPROP. It has the same shape as Bapi_System_Mte_Getperfprop,
        /// except that PROPERTIES is a BAPISMPROP.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETSMPROP")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETSMPROP", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETSMPROP", ResponseElementName="BAPI_SYSTEM_MTE_GETSMPROP.Response")]
        public virtual void Bapi_System_Mte_Getsmprop([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPISMPROP Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            object[] results = this.SAPInvoke("Bapi_System_Mte_Getsmprop", new object[] {
                        External_User_Name,
                        Tid});
            // The same index layout as the previous method: PROPERTIES at 0, RETURN at 1.
            Properties = ((BAPISMPROP)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_GETTXTPROP; PROPERTIES here is a BAPITXTPRP, and everything else
        /// matches the two methods above.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_GETTXTPROP")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_GETTXTPROP", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_GETTXTPROP", ResponseElementName="BAPI_SYSTEM_MTE_GETTXTPROP.Response")]
        public virtual void Bapi_System_Mte_Gettxtprop([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITXTPRP Properties, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            object[] results = this.SAPInvoke("Bapi_System_Mte_Gettxtprop", new object[] {
                        External_User_Name,
                        Tid});
            // PROPERTIES is at index 0 and RETURN at 1.
            Properties = ((BAPITXTPRP)(results[0]));
            Return0 = ((BAPIRET2)(results[1]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_RESET. Besides the user name and TID, it requires a USER value of
        /// 16 characters, the same declared length as EXTERNAL_USER_NAME. Both are plain strings,
        /// so nothing here stops the two being given the same value or being swapped. RETURN is the
        /// only output.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_RESET")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_RESET", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_RESET", ResponseElementName="BAPI_SYSTEM_MTE_RESET.Response")]
        public virtual void Bapi_System_Mte_Reset([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITID Tid, [System.Xml.Serialization.XmlElementAttribute("USER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="USER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string User, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0) {
            // EXTERNAL_USER_NAME, TID and USER, in alphabetical ABAP order.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Reset", new object[] {
                        External_User_Name,
                        Tid,
                        User});
            // RETURN is the lone export at index 0; with no data payload, Return0 is the only
            // value this method hands back.
            Return0 = ((BAPIRET2)(results[0]));
        }
        
        /// <summary>
        /// Calls BAPI_SYSTEM_MTE_SPLITTDATA. Its required NODE_DATA input is a single BAPITNDEXT
        /// structure, while Bapi_System_Mon_Gettree and Bapi_System_Mt_Getalertdata exchange
        /// TREE_NODES as a BAPITNDEXTTable. It exports eleven structures. Ten of their types also
        /// appear among Bapi_System_Mte_Getgenprop's exports; NODE_INFO's BAPITREEND does not.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="BAPI_SYSTEM_MTE_SPLITTDATA")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_SYSTEM_MTE_SPLITTDATA", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_SYSTEM_MTE_SPLITTDATA", ResponseElementName="BAPI_SYSTEM_MTE_SPLITTDATA.Response")]
        public virtual void Bapi_System_Mte_Splittdata([System.Xml.Serialization.XmlElementAttribute("EXTERNAL_USER_NAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="EXTERNAL_USER_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN, Length=16, Length2=32)] string External_User_Name, [System.Xml.Serialization.XmlElementAttribute("NODE_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="NODE_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=global::SAP.Connector.RFCINOUT.IN)] BAPITNDEXT Node_Data, [System.Xml.Serialization.XmlElementAttribute("ACTUAL_ALERT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ACTUAL_ALERT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIAID Actual_Alert, [System.Xml.Serialization.XmlElementAttribute("ACTUAL_ALERT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="ACTUAL_ALERT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATA Actual_Alert_Data, [System.Xml.Serialization.XmlElementAttribute("GENERAL_INFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GENERAL_INFO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMTEGEN General_Info, [System.Xml.Serialization.XmlElementAttribute("GENERAL_PROPERTIES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GENERAL_PROPERTIES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMTEPRP General_Properties, [System.Xml.Serialization.XmlElementAttribute("GENERAL_VALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="GENERAL_VALUES", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIMTEVAL General_Values, [System.Xml.Serialization.XmlElementAttribute("HIGHEST_ALERT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="HIGHEST_ALERT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIAID Highest_Alert, [System.Xml.Serialization.XmlElementAttribute("HIGHEST_ALERT_DATA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="HIGHEST_ALERT_DATA", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATA Highest_Alert_Data, [System.Xml.Serialization.XmlElementAttribute("LAST_VALUE_TIME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="LAST_VALUE_TIME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIALDATE Last_Value_Time, [System.Xml.Serialization.XmlElementAttribute("NODE_INFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="NODE_INFO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITREEND Node_Info, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPIRET2 Return0, [System.Xml.Serialization.XmlElementAttribute("TID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="TID", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=global::SAP.Connector.RFCINOUT.OUT)] out BAPITID Tid) {
            // EXTERNAL_USER_NAME sorts before NODE_DATA, so the user name leads here, unlike
            // Bapi_System_Alert_Splittdata, where ALERT_DATA comes first.
            object[] results = this.SAPInvoke("Bapi_System_Mte_Splittdata", new object[] {
                        External_User_Name,
                        Node_Data});
            // Eleven exports in alphabetical order, from ACTUAL_ALERT at 0 to TID at 10, with
            // RETURN at 9. The same names sit at different indices than in
            // Bapi_System_Mte_Getgenprop because the tool and parent exports are absent; for
            // example GENERAL_INFO is at 2 here but at 5 there.
            Actual_Alert = ((BAPIAID)(results[0]));
            Actual_Alert_Data = ((BAPIALDATA)(results[1]));
            General_Info = ((BAPIMTEGEN)(results[2]));
            General_Properties = ((BAPIMTEPRP)(results[3]));
            General_Values = ((BAPIMTEVAL)(results[4]));
            // HIGHEST_ALERT at 5 shares BAPIAID with ACTUAL_ALERT at 0, so a mistaken index
            // between them would not be caught by the cast.
            Highest_Alert = ((BAPIAID)(results[5]));
            Highest_Alert_Data = ((BAPIALDATA)(results[6]));
            Last_Value_Time = ((BAPIALDATE)(results[7]));
            Node_Info = ((BAPITREEND)(results[8]));
            Return0 = ((BAPIRET2)(results[9]));
            Tid = ((BAPITID)(results[10]));
        }
        
        /// <summary>
        /// Calls Z_API_EQUI_GET_DETAIL. All four parameters are optional INOUT tables; there are no
        /// scalars, no user name and no exports. RETURN here is a BAPIRET2Table rather than the
        /// single BAPIRET2 structure exported elsewhere in this class, so callers may read several
        /// rows. Because it is also sent, rows left in it from an earlier call go out with the
        /// request.
        /// </summary>
        [global::SAP.Connector.RfcMethod(AbapName="Z_API_EQUI_GET_DETAIL")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Z_API_EQUI_GET_DETAIL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="Z_API_EQUI_GET_DETAIL", ResponseElementName="Z_API_EQUI_GET_DETAIL.Response")]
        public virtual void Z_Api_Equi_Get_Detail([System.Xml.Serialization.XmlArrayAttribute("CONTROL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="CONTROL", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref RTC_IM_IF_BAPI_CTRL_STable Control, [System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RETURN", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref BAPIRET2Table Return0, [System.Xml.Serialization.XmlArrayAttribute("RSPARAMS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="RSPARAMS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref RSPARAMSTable Rsparams, [System.Xml.Serialization.XmlArrayAttribute("Z1EQUI01S", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [global::SAP.Connector.RfcParameter(AbapName="Z1EQUI01S", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=global::SAP.Connector.RFCINOUT.INOUT)] ref Z1EQUI01STable Z1equi01s) {
            // The four tables go out in alphabetical ABAP order: CONTROL, RETURN, RSPARAMS,
            // Z1EQUI01S. Although each is optional, the ref parameters mean the caller always
            // supplies a variable, and a null there is placed in the array unchanged.
            object[] results = this.SAPInvoke("Z_Api_Equi_Get_Detail", new object[] {
                        Control,
                        Return0,
                        Rsparams,
                        Z1equi01s});
            // All four come back in the order they were sent, at indices 0 to 3, and each replaces
            // the caller's ref variable.
            Control = ((RTC_IM_IF_BAPI_CTRL_STable)(results[0]));
            // Return0 becomes the returned BAPIRET2Table, not the object the caller passed in, so
            // a caller inspecting status must read this variable after the call.
            Return0 = ((BAPIRET2Table)(results[1]));
            Rsparams = ((RSPARAMSTable)(results[2]));
            Z1equi01s = ((Z1EQUI01STable)(results[3]));
        }
    }
}

#pragma warning restore 1591
