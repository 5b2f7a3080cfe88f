/*
 * Wraps an IctIncidentUrl so COM clients can describe a link on an incident through late-bound
 * dispatch. The constructor logs and creates an empty inner object. The string and decimal
 * properties forward directly to its fields without conversion or validation. IctUrl exposes or
 * replaces the inner object, which redirects every later property call.
 */
using log4net;
using TELVAVEL.SolManSD.SolManSDWebReference;
using System;
using System.Runtime.InteropServices;

namespace TELVAVEL.SolManSD
{
  /// <summary>
  /// Wrapper for the complex type IctIncidentUrl
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("A0E4548B-BA12-4c64-AF3E-D10197591D11")]
	public class IncidentUrl : IIncidentUrlInterface
	{
    // ##########################################################################
    // variables
    private IctIncidentUrl _url;


    // ##########################################################################
    // constructor
    public IncidentUrl()
		{
      Logger.Log.Info("IncidentUrl::IncidentUrl");
      // Created here so property access works on a fresh instance without the caller supplying
      // one.
      _url     = new IctIncidentUrl();
		}

    // ##########################################################################
    // properties
    public string Delete
    {
      get { return _url.Delete; }
      set { _url.Delete = value; }
    }

    public IctIncidentUrl IctUrl
    {
      get { return _url; }
      set { _url = value; }
    }

    public string Language
    {
      get { return _url.Language; }
      set { _url.Language = value; }
    }

    public string PersonId
    {
      get { return _url.PersonId; }
      set { _url.PersonId = value; }
    }

    public decimal Timestamp
    {
      get { return _url.Timestamp; }
      set { _url.Timestamp = value; }
    }
    
    /// <summary>
    /// Holds the link address itself, separate from the UrlName and UrlDescription text fields.
    /// </summary>
    public string Url
    {
      get { return _url.Url; }
      set { _url.Url = value; }
    }

    public string UrlDescription
    {
      get { return _url.UrlDescription; }
      set { _url.UrlDescription = value; }
    }

    public string UrlGuid
    {
      get { return _url.UrlGuid; }
      set { _url.UrlGuid = value; }
    }

    public string UrlName
    {
      get { return _url.UrlName; }
      set { _url.UrlName = value; }
    }
  }
}
