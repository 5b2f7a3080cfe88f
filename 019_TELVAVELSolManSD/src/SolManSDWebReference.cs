// Data types of the SAP Solution Manager ICT service-desk web service (SolManSDWebReference) that the
// wrappers hold; the service proxy itself is absent and nothing here calls the service.
using System.Xml.Serialization;

namespace TELVAVEL.SolManSD.SolManSDWebReference
{
    /// <summary>
    /// XmlSerializer reads and writes these types in the SAP namespace below, and each public field
    /// name is its element name, so a renamed field is no longer filled from the service's XML.
    /// </summary>
    [XmlType(Namespace = "urn:sap-com:document:sap:soap:functions:mc-style")]
    public class IctPriority
    {
        public string Priority;
        public string Description;
    }

    [XmlType(Namespace = "urn:sap-com:document:sap:soap:functions:mc-style")]
    public class IctPersonMap
    {
        public string PersonId;
        public string PersonIdExt;
    }

    [XmlType(Namespace = "urn:sap-com:document:sap:soap:functions:mc-style")]
    public class IctIncidentAttachment
    {
        public string AttachmentGuid;
        /// <summary>
        /// XmlSerializer carries a byte array as base64 text.
        /// </summary>
        public byte[] Data;
        public string Delete;
        public string Filename;
        public string Language;
        public string MimeType;
        public string PersonId;
        public decimal Timestamp;
        public string Url;
    }

    [XmlType(Namespace = "urn:sap-com:document:sap:soap:functions:mc-style")]
    public class IctIncidentStatement
    {
        public string Language;
        public string PersonId;
        /// <summary>
        /// By XmlSerializer's defaults, the array is a Texts element with one child per entry; when
        /// the element is missing, the field stays null.
        /// </summary>
        public string[] Texts;
        public string TextType;
        public decimal Timestamp;
    }

    [XmlType(Namespace = "urn:sap-com:document:sap:soap:functions:mc-style")]
    public class IctIncidentUrl
    {
        public string Delete;
        public string Language;
        public string PersonId;
        public decimal Timestamp;
        public string Url;
        public string UrlDescription;
        public string UrlGuid;
        public string UrlName;
    }

    [XmlType(Namespace = "urn:sap-com:document:sap:soap:functions:mc-style")]
    public class IctIncidentSolution
    {
        public string Delete;
        public string Language;
        public string PersonId;
        public string SolutionDescription;
        public string SolutionId;
        public decimal Timestamp;
        public string Url;
    }
}
