using Zalvarex.Am;
using System.Xml.XPath;
using Zalvarex.Utils.Logger;

namespace Zalvarex.Am.Appcon
{
	public class Session
	{
		public Session()
		{
		}

		/// <summary>
		/// This method tests the interfaces
		/// </summary>
		/// <returns>nothing</returns>
		public void Interfacetester()
		{
		}

		/// <summary>
		/// This method is a example code block how to make new Errorstring which is presented to an dot.net user are a must (http://msdn.microsoft.com/vstudio/nextgen/technology/faq/netuserfaq.aspx) that really is all.
		/// </summary>
		/// <returns> Here is inserted the messagestring from AppConStrings.cs</returns>
		public string SampleCode()
		{
			// The returned text depends on the UI culture set through Config.SetCulture.
			string ret = AppConStrings.ErrStr_DefaultText;
			
			return ret;
		}
	}


}
