using System;
using System.IO;

namespace Wmdl.Tests
{
	/// <summary>
	/// Every test run works on its own copy of the shipped data: a fresh store file seeded from nmdb-seed.txt.
	/// </summary>
	internal static class TestStore
	{
		private static bool _done;

		public static void Init()
		{
			if (_done) return;
			_done = true;
			string path = Path.Combine(Path.GetTempPath(), "wmdl-tests-" + Guid.NewGuid().ToString("N") + ".sqlite");
			NMDB.Store.PathName = path;
			AppDomain.CurrentDomain.ProcessExit += delegate { try { File.Delete(path); } catch (IOException) { } };
		}
	}
}
