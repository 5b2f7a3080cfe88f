// Client proxy of the NMWS web service (024, RT.NMWS.NMWS), in the shape wsdl.exe generates:
// document/literal SOAP, namespace http://webservice.example/; only the calls this configurator makes.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TELVAVEL.Oracle.Configurator.NMWebReference
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "NMWSSoap", Namespace = "http://webservice.example/")]
    public partial class NMWS : SoapHttpClientProtocol
    {
        /// <summary>
        /// Url is a settable property of the base class, so a caller can point the proxy at another
        /// endpoint before the first call.
        /// </summary>
        public NMWS()
        {
            this.Url = "http://localhost/SCWS/nmws.asmx";
        }

        /// <summary>
        /// Invoke looks up this attribute by the method name it is given, so the string passed to
        /// Invoke must match the C# method name. Wrapped with Literal puts the call in a request
        /// element named after the operation.
        /// </summary>
        [SoapDocumentMethodAttribute("http://webservice.example/GetName", RequestNamespace = "http://webservice.example/", ResponseNamespace = "http://webservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetName()
        {
            // Invoke puts the return value at index 0, so results[0] is the service's string. A
            // SOAP fault or network failure is thrown rather than returned.
            object[] results = this.Invoke("GetName", new object[0]);
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://webservice.example/GetVersion", RequestNamespace = "http://webservice.example/", ResponseNamespace = "http://webservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersion()
        {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://webservice.example/CheckLicense", RequestNamespace = "http://webservice.example/", ResponseNamespace = "http://webservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool CheckLicense(string product)
        {
            // The product name is the only argument. The answer is unboxed from results[0], so a
            // null result would throw instead of reading as false.
            object[] results = this.Invoke("CheckLicense", new object[] { product });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://webservice.example/SendMessage", RequestNamespace = "http://webservice.example/", ResponseNamespace = "http://webservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SendMessage(string eventType, string message, string nodeName)
        {
            // The arguments are serialized as elements in this order, matching the parameter list.
            object[] results = this.Invoke("SendMessage", new object[] { eventType, message, nodeName });
            return ((bool)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace = "http://webservice.example/")]
    public partial class IdNameStrValueItem
    {
        /// <summary>
        /// The fields and properties carry no attributes, so XmlSerializer maps the public
        /// properties id, name and value to child elements with the same lower-case names.
        /// </summary>
        private int idField;
        private string nameField;
        private string valueField;

        public int id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
