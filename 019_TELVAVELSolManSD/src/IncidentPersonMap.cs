/*
 * Wraps an IctPersonMap so COM clients can reach it through late-bound dispatch, pairing a
 * PersonId with a PersonIdExt. The constructor logs and creates an empty inner object. The two
 * string properties read and write that object directly, and PersonMap hands out the whole object
 * or replaces it.
 */
using log4net;
using TELVAVEL.SolManSD.SolManSDWebReference;
using System;
using System.Runtime.InteropServices;

namespace TELVAVEL.SolManSD
{
  /// <summary>
  /// Wrapper for the complex type IctPersonMap
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
  [Guid("3AD04182-122F-4710-9ACE-67954ADE9B59")]
	public class IncidentPersonMap : IIncidentPersonMapInterface
	{
    // ##########################################################################
    // variables
    private IctPersonMap _personMap;


    // ##########################################################################
    // constructor
    public IncidentPersonMap()
		{
      Logger.Log.Info("IncidentPersonMap::IncidentPersonMap");

      _personMap = new IctPersonMap();
		}

    // ##########################################################################
    // properties
    public IctPersonMap PersonMap
    {
      get { return _personMap; }
      // Replacing the inner object points PersonId and PersonIdExt at the new one.
      set { _personMap = value; }
    }

    public string PersonId
    {
      get { return _personMap.PersonId; }
      set { _personMap.PersonId = value; }
    }

    public string PersonIdExt
    {
      get { return _personMap.PersonIdExt; }
      set { _personMap.PersonIdExt = value; }
    }
  }
}
