/*
 * Gives AbstractDataObject a concrete internal subclass with only a parameterless constructor.
 */
using log4net;

using NMDB;

namespace TELVAVEL.WMDL
{
	internal class DataObject : AbstractDataObject
	{
		public DataObject()
		{
		}
	}
}
