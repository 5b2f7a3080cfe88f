using System;
using System.Collections.Generic;
using Browse = TELVAVEL.WMDL.Browse;

namespace RT.NMWS
{
	/// <summary>
	/// The node states the service has been sent by SetValueCmd, kept for the life of the application
	/// so that later values are added to the same node file.
	/// </summary>
	public class BrowseBuffer
	{
		private static readonly BrowseBuffer _instance = new BrowseBuffer();
		private List<Browse.Browse> _browseList = new List<Browse.Browse>();

		private BrowseBuffer()
		{
		}

		/// <summary>
		/// The one buffer of the application.
		/// </summary>
		public static BrowseBuffer Instance
		{
			get { return _instance; }
		}

		/// <summary>
		/// The buffered nodes.
		/// </summary>
		public List<Browse.Browse> BrowseList
		{
			get { return _browseList; }
		}
	}
}
