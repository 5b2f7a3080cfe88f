using rtLib;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon
{
	/// <summary>
	/// Defines some convenient tools.
	/// </summary>
	public class Tools : AmRemoteService
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Tools(AmSystem amSys):base(amSys){}//constructor
		/// <summary>
		/// Destructor
		/// </summary>
		~Tools(){}//destructor
	}//class Tools	
}//namespace Zalvarex.Am.Appcon
