using System;
using Zalvarex.Utils.Appcon.ACException;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger;


namespace Zalvarex.Am.Appcon.Reptree
{
	/// <summary>
	///	Represents a reptree exception
	/// </summary>
	public class RepTreeException : ACExceptionBase
	{
		/// <summary>
		/// Constructor with ACReturn
		/// </summary>
		/// <param name="retCode">Return code</param>
		public RepTreeException(ACReturn retCode):base(retCode)
		{
		}//public constructor

		/// <summary>
		/// Constructor with AMRetCode
		/// </summary>
		/// <param name="retCode">AM return code</param>
		public RepTreeException(AMRetCode retCode):base(new AMReturn(retCode))
		{
		}
		
		/// <summary>
		/// Constructor with ACReturn and inner exeption
		/// </summary>
		public RepTreeException(ACReturn retCode, Exception innerExeption):base(retCode, innerExeption)
		{
		}
	}//RepTreeException
}//namespace Zalvarex.Am.Appcon.Reptree
