// COM dispatch interfaces of the SolManSD wrappers, each declaring its class's public members.
using System.Collections;
using System.Runtime.InteropServices;

namespace TELVAVEL.SolManSD
{
    /// <summary>
    /// These interfaces are IDispatch only: COM clients bind to the members by name at run time, so
    /// renaming a member breaks callers that use the old name.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIncidentAttachmentInterface
    {
        /// <summary>
        /// Data is a string here, while the web service type IctIncidentAttachment holds it as a
        /// byte array.
        /// </summary>
        string AttachmentGuid { get; set; }
        string Data { get; set; }
        string Delete { get; set; }
        string Filename { get; set; }
        string Language { get; set; }
        string MimeType { get; set; }
        string PersonId { get; set; }
        /// <summary>
        /// Timestamps are decimal, the same type the web service data types use.
        /// </summary>
        decimal Timestamp { get; set; }
        string Url { get; set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIncidentPersonMapInterface
    {
        string PersonId { get; set; }
        string PersonIdExt { get; set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIncidentPriorityInterface
    {
        string Description { get; set; }
        string PriorityName { get; set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIncidentSolutionInterface
    {
        string Delete { get; set; }
        string Language { get; set; }
        string PersonId { get; set; }
        string SolutionDescription { get; set; }
        string SolutionId { get; set; }
        decimal Timestamp { get; set; }
        string Url { get; set; }
    }

    /// <summary>
    /// Unlike the other interfaces, this one reaches its text through the GetText and SetText
    /// methods rather than through a property.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIncidentStatementInterface
    {
        string Language { get; set; }
        string PersonId { get; set; }
        string TextType { get; set; }
        decimal Timestamp { get; set; }
        /// <summary>
        /// The text lines pass as an ArrayList marshaled as an IDispatch object, while
        /// IctIncidentStatement stores them as a string array.
        /// </summary>
        void GetText([MarshalAs(UnmanagedType.IDispatch)] out ArrayList texts);
        void SetText([MarshalAs(UnmanagedType.IDispatch), In] ArrayList texts);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIncidentUrlInterface
    {
        string Delete { get; set; }
        string Language { get; set; }
        string PersonId { get; set; }
        decimal Timestamp { get; set; }
        string Url { get; set; }
        string UrlDescription { get; set; }
        string UrlGuid { get; set; }
        string UrlName { get; set; }
    }
}
