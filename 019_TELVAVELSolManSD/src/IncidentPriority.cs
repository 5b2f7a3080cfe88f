/*
 * Wraps an IctPriority for COM late-bound dispatch, logging on construction and starting from an
 * empty inner object. Description and PriorityName pass straight through to it, while Priority
 * exposes or swaps the whole object.
 */
using log4net;
using TELVAVEL.SolManSD.SolManSDWebReference;
using System;
using System.Runtime.InteropServices;

namespace TELVAVEL.SolManSD
{
  /// <summary>
  /// Wrapper for the complex type IctPriority
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDispatch)]
	[Guid("7608EECE-32E5-49a4-8D7C-71E0113C9CB3")]
	public class IncidentPriority : IIncidentPriorityInterface
	{
    // ##########################################################################
    // variables
    private IctPriority _priority;


    // ##########################################################################
    // constructor
    public IncidentPriority()
		{
      Logger.Log.Info("IncidentPriority::IncidentPriority");
      _priority = new IctPriority();
		}

    // ##########################################################################
    // properties
    public string Description
    {
      get { return _priority.Description; }
      set { _priority.Description = value; }
    }

    public IctPriority Priority
    {
      get { return _priority; }
      set { _priority = value; }
    }

    /// <summary>
    /// Maps to the inner Priority field, because the name Priority on this class already belongs to
    /// the property that returns the whole object.
    /// </summary>
    public string PriorityName
    {
      get { return _priority.Priority; }
      set { _priority.Priority = value; }
    }
	}
}
