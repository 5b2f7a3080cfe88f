using System;
using System.Configuration;
using System.IO;

namespace RT.NMWS
{
	/// <summary>
	/// Settings of the web service, read once from the appSettings of web.config.
	/// </summary>
	public class Configuration
	{
		private static Configuration _instance = null;
		private static readonly object _lock = new object();

		private bool _loaded = false;
		private string _browseFileLocation = "";

		private Configuration()
		{
			// Folder of the node status files (the NM poll server reads them); a relative path is taken from the application folder
			_browseFileLocation = ConfigurationManager.AppSettings["BrowseFileLocation"];
			if (_browseFileLocation == null || _browseFileLocation.Length == 0)
			{
				_browseFileLocation = "browse";
			}
			_browseFileLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _browseFileLocation);
			Directory.CreateDirectory(_browseFileLocation);
		}

		/// <summary>
		/// The one configuration of the application.
		/// </summary>
		public static Configuration Instance
		{
			get
			{
				lock (_lock)
				{
					if (_instance == null)
					{
						_instance = new Configuration();
					}
					return _instance;
				}
			}
		}

		/// <summary>
		/// True once the start work of the service (licences, browse list) is marked done; nothing marks
		/// it, so every service object reads them afresh.
		/// </summary>
		public bool Loaded
		{
			get { return _loaded; }
		}

		/// <summary>
		/// Folder of the node status files &lt;node&gt;.xml.
		/// </summary>
		public string BrowseFileLocation
		{
			get { return _browseFileLocation; }
		}
	}
}
