/*
 * Wraps an IctIncidentSolution so COM clients can build or read a solution entry through
 * late-bound dispatch. The constructor logs and creates an empty inner object, so the properties
 * work right away. Each scalar property reads or writes one field of that object with no
 * conversion or checks. IctSolution hands out the inner object for code that needs the raw type,
 * or replaces it, after which the other properties act on the replacement.
 */
using TELVAVEL.SolManSD.SolManSDWebReference;
using System;
using System.Runtime.InteropServices;
using log4net;

namespace TELVAVEL.SolManSD
{
  /// <summary>
  /// Wrapper for the complex type IctIncidentSolution
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("CD9F2DEF-EDB7-410e-9C13-B85894CF6095")]
	public class IncidentSolution : IIncidentSolutionInterface
	{
    // ##########################################################################
    // variables
    private IctIncidentSolution _solution;


    // ##########################################################################
    // constructor
    public IncidentSolution()
		{
      Logger.Log.Info("IncidentSolution::IncidentSolution");
      _solution = new IctIncidentSolution();
		}

    // ##########################################################################
    // properties
    public string Delete
    {
      get { return _solution.Delete; }
      set { _solution.Delete = value; }
    }

    /// <summary>
    /// Setting this changes which object Delete, Language, Timestamp and the other properties
    /// forward to.
    /// </summary>
    public IctIncidentSolution IctSolution
    {
      get { return _solution; }
      set { _solution = value; }
    }

    public string Language
    {
      get { return _solution.Language; }
      set { _solution.Language = value; }
    }
    
    public string PersonId
    {
      get { return _solution.PersonId; }
      set { _solution.PersonId = value; }
    }

    public string SolutionDescription
    {
      get { return _solution.SolutionDescription; }
      set { _solution.SolutionDescription = value; }
    }
    
    public string SolutionId
    {
      get { return _solution.SolutionId; }
      set { _solution.SolutionId = value; }
    }

    public decimal Timestamp
    {
      get { return _solution.Timestamp; }
      set { _solution.Timestamp = value; }
    }

    public string Url
    {
      get { return _solution.Url; }
      set { _solution.Url = value; }
    }
  }
}
