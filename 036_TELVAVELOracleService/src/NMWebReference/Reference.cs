// Client proxy of the NMWS web service (024, RT.NMWS.NMWS), in the shape wsdl.exe generates:
// document/literal SOAP, namespace http://webservice.example/; only the calls this service makes.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TELVAVEL.Oracle.Service.NMWebReference
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name = "NMWSSoap", Namespace = "http://webservice.example/")]
	public partial class NMWS : SoapHttpClientProtocol
	{
		/// <summary>
		/// Sets only a default local endpoint; Init replaces Url with the configured address plus
		/// "?wsdl" and sets credentials before calling.
		/// </summary>
		public NMWS()
		{
			this.Url = "http://localhost/SCWS/nmws.asmx";
		}

		[SoapDocumentMethodAttribute("http://webservice.example/CheckLicense", RequestNamespace = "http://webservice.example/", ResponseNamespace = "http://webservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool CheckLicense(string product)
		{
			// Invoke blocks for the reply and raises SoapException on a service fault or
			// WebException on a transport failure; otherwise results[0] holds the boolean the
			// service returned.
			object[] results = this.Invoke("CheckLicense", new object[] { product });
			return ((bool)(results[0]));
		}

		[SoapDocumentMethodAttribute("http://webservice.example/SetStatus", RequestNamespace = "http://webservice.example/", ResponseNamespace = "http://webservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool SetStatus(Browse data, string nodeName)
		{
			// The Browse travels with its ManagedObjects array and each object's Properties array,
			// all in one request.
			object[] results = this.Invoke("SetStatus", new object[] { data, nodeName });
			return ((bool)(results[0]));
		}
	}

	[XmlTypeAttribute(Namespace = "http://webservice.example/")]
	public partial class Browse
	{
		/// <summary>
		/// Fields are serialized as elements in the order declared here, and null fields are left
		/// out. The empty strings Init puts into Source and Sourceminor are therefore sent as empty
		/// elements.
		/// </summary>
		public string Name;
		public string Id;
		public string Timestamp;
		public string Source;
		public string Sourceminor;
		public string Period;
		public string Comment;
		public ManagedObject[] ManagedObjects;
	}

	[XmlTypeAttribute(Namespace = "http://webservice.example/")]
	public partial class ManagedObject
	{
		public string Name;
		public string Description;
		public string Type;
		public string Id;
		public Property[] Properties;
	}

	[XmlTypeAttribute(Namespace = "http://webservice.example/")]
	public partial class Property
	{
		/// <summary>
		/// Every property value, including Severity, Status and Timestamp, travels as a string.
		/// </summary>
		public string Name;
		public string Value;
		public string Unit;
		public string Severity;
		public string PropertyId;
		public string Id;
		public string Status;
		public string Timestamp;
	}
}
