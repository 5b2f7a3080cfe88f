using log4net;
using TELVAVEL.SolManSD.SolManSDWebReference;
using System;
using System.Runtime.InteropServices;

namespace TELVAVEL.SolManSD
{
  /// <summary>
  /// Wrapper for the complex type IctIncidentAttachment
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("9999946D-F2FC-443b-8C29-6C6A4578105F")]
	public class IncidentAttachment : IIncidentAttachmentInterface
	{
    // ##########################################################################
    // variables
    private IctIncidentAttachment _attachment;


    // ##########################################################################
    // constructor
    public IncidentAttachment()
		{
      Logger.Log.Info("IncidentAttachment::IncidentAttachment");

      _attachment = new IctIncidentAttachment();
		}

    // ##########################################################################
    // properties
    public IctIncidentAttachment IctAttachment
    {
      get { return _attachment; }
      set { _attachment = value; }
    }

    public string AttachmentGuid
    {
      get { return _attachment.AttachmentGuid; }
      set { _attachment.AttachmentGuid = value; }
    }

    /// <summary>
    /// Exposes the binary payload as text through Latin-1, so every byte value survives a round
    /// trip.
    /// </summary>
    public string Data
    {
      get 
      { 
        System.Text.Encoding enc;
        enc = System.Text.Encoding.GetEncoding(28591);

        // Latin-1 decoding maps each byte to the character with the same code; a
        // null Data array throws.
        return enc.GetString(_attachment.Data); 
      }

      set 
      {
        System.Text.Encoding enc;
        enc        = System.Text.Encoding.GetEncoding(28591);
        // Characters up to U+00FF are stored as the byte with the same code; others become '?'.
        // A null value throws.
        _attachment.Data = enc.GetBytes(value);
      }
    }

    public string Delete
    {
      get { return _attachment.Delete; }
      set { _attachment.Delete = value; }
    }

    public string Filename
    {
      get { return _attachment.Filename; }
      set { _attachment.Filename = value; }
    }

    public string Language
    {
      get { return _attachment.Language; }
      set { _attachment.Language = value; }
    }

    public string MimeType
    {
      get { return _attachment.MimeType; }
      set { _attachment.MimeType = value; }
    }

    public string PersonId
    {
      get { return _attachment.PersonId; }
      set { _attachment.PersonId = value; }
    }

    public decimal Timestamp
    {
      get { return _attachment.Timestamp; }
      set { _attachment.Timestamp = value; }
    }

    public string Url
    {
      get { return _attachment.Url; }
      set { _attachment.Url = value; }
    }
  }
}
