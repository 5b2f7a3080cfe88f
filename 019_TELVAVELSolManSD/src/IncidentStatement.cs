/*
 * Wraps an IctIncidentStatement for COM late-bound dispatch and converts its text lines between a
 * string array and an ArrayList that COM clients can handle. GetText copies the inner Texts into a
 * new list, and SetText builds a new array from a list. A list changed after GetText therefore
 * affects the statement only once it is passed back through SetText.
 */
using TELVAVEL.SolManSD.SolManSDWebReference;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using log4net;

namespace TELVAVEL.SolManSD
{
  /// <summary>
  /// Wrapper for the complex type IctIncidentStatement
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("DFE0B4F7-69BC-4cc9-8A42-88F6ED7FA15A")]
	public class IncidentStatement : IIncidentStatementInterface
	{
    // ##########################################################################
    // variables
    private IctIncidentStatement _statement;


    // ##########################################################################
    // constructor
    public IncidentStatement()
		{
      Logger.Log.Info("IncidentStatement::IncidentStatement");
      _statement = new IctIncidentStatement();
		}

    // ##########################################################################
    // properties
    public string Language
    {
      get { return _statement.Language; }
      set { _statement.Language = value; }
    }

    public string PersonId
    {
      get { return _statement.PersonId; }
      set { _statement.PersonId = value; }
    }

    public IctIncidentStatement IctStatement
    {
      get { return _statement; }
      set { _statement = value; }
    }

    public void GetText([MarshalAs(UnmanagedType.IDispatch)] out ArrayList texts)
    {
      Array arType;

      texts = new ArrayList();
      arType = _statement.Texts;

      // Each element is cast to string. A null Texts throws here, and an empty array gives an
      // empty list.
      foreach (string t in arType)
      {
        texts.Add(t);
      }
    }

    public void SetText([MarshalAs(UnmanagedType.IDispatch), In] ArrayList texts)
    {
      // The array is sized from Count, so a list of three strings fills indexes 0, 1 and 2. A
      // non-string entry throws InvalidCastException in the loop below.
      string[] arType = new string[texts.Count];

      int i = 0;
      foreach (string t in texts)
      {
        arType[i++] = t;
      }

      _statement.Texts = arType;
    }

    public string TextType
    {
      get { return _statement.TextType; }
      set { _statement.TextType = value; }
    }

    public decimal Timestamp
    {
      get { return _statement.Timestamp;  }
      set { _statement.Timestamp = value; }
    }
  }
}
