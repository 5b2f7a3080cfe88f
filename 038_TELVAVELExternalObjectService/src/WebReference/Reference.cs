// Client proxy of the external object ("Jazzey") SOAP service (Axis2, document/literal wrapped,
// namespace http://jazzey.example/ws), in the shape wsdl.exe generates; only login and states.
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TELVAVEL.ExternalObjectService.WebReference
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name = "JazzeyWSSoap11Binding", Namespace = "http://jazzey.example/ws")]
	public partial class JazzeyWS : SoapHttpClientProtocol
	{
		/// <summary>
		/// SOAPAction urn:login; with literal use and wrapped style the parameters object travels
		/// inside a login element of the service namespace, and the reply's return element becomes
		/// the single entry of the results array.
		/// </summary>
		[SoapDocumentMethodAttribute("urn:login", RequestNamespace = "http://jazzey.example/ws", ResponseNamespace = "http://jazzey.example/ws", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElementAttribute("return")]
		public LoginResult login(LoginParameters parameters)
		{
			// Invoke finds this proxy method's metadata by the name given here, so the string has
			// to match the C# method name, not only the SOAP operation.
			object[] results = this.Invoke("login", new object[] { parameters });
			return ((LoginResult)(results[0]));
		}

		/// <summary>
		/// The proxy keeps no ticket between calls: a caller copies LoginResult.ticket into
		/// StatesParameters.ticket itself before calling states.
		/// </summary>
		[SoapDocumentMethodAttribute("urn:states", RequestNamespace = "http://jazzey.example/ws", ResponseNamespace = "http://jazzey.example/ws", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElementAttribute("return")]
		public CompleteState[] states(StatesParameters parameters)
		{
			object[] results = this.Invoke("states", new object[] { parameters });
			return ((CompleteState[])(results[0]));
		}
	}

	[XmlTypeAttribute(Namespace = "http://jazzey.example/ws")]
	public partial class LoginParameters
	{
		public string user;
		public string password;
		public string thresholdSet;
		/// <summary>
		/// Bool fields have no matching Specified members, so XmlSerializer always sends showNodes
		/// and showValuesRaw, as false when left unset.
		/// </summary>
		public bool showNodes;
		public bool showValuesRaw;
	}

	[XmlTypeAttribute(Namespace = "http://jazzey.example/ws")]
	public partial class LoginResult
	{
		public string ticket;
	}

	[XmlTypeAttribute(Namespace = "http://jazzey.example/ws")]
	public partial class StatesParameters
	{
		public string ticket;
		public string key;
	}

	[XmlTypeAttribute(Namespace = "http://jazzey.example/ws")]
	public partial class CompleteState
	{
		public Item node;
		public Item agent;
		public Item service;
		public Item resource;
		public Value value;
		public int color;
		/// <summary>
		/// An element missing from the reply leaves its value-type field at its default: color 0,
		/// timestamp DateTime.MinValue.
		/// </summary>
		public DateTime timestamp;
	}

	[XmlTypeAttribute(Namespace = "http://jazzey.example/ws")]
	public partial class Item
	{
		public string displayName;
		public string key;
	}

	[XmlTypeAttribute(Namespace = "http://jazzey.example/ws")]
	public partial class Value
	{
		public string key;
		public string unit;
		/// <summary>
		/// A missing value element gives 0 here, which cannot be told apart from a real zero
		/// reading.
		/// </summary>
		public decimal value;
	}
}
