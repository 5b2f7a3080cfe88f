using System;
using log4net;

using NMDB;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// WMDL Object for an Entity-Relation-Model list field.
	/// </summary>
	internal class ErmListfield : AbstractErmListfield
	{
		/// <summary>
		/// Adds no members; all behaviour comes from AbstractErmListfield.
		/// </summary>
		public ErmListfield()
		{
		}
	}
}
