/*
 * Decides at run time whether ComponentArt WebChart gets a license by comparing a fixed key with
 * the string stored in ASP.NET application state under "ComponentArt_WebChart_AppKey". A match
 * yields a WebChartLicense with no key and level 0.
 */
using System;
using System.ComponentModel;
using System.Web;

namespace ComponentArt.Licensing.Providers
{
	public class RedistributableLicenseProvider : LicenseProvider
	{
		private const string strAppKey = "This edition of ComponentArt WebChart is licensed for Service Management Center application only.";
		#region Overriden methods
		public override License GetLicense(LicenseContext context
			, Type type, object instance, bool allowExceptions)
		{
			// Design-time use is given no license.
			if(context.UsageMode==LicenseUsageMode.Designtime)
				return null;

			HttpContext httpContext = HttpContext.Current;
			// An absent entry casts to null, which never equals the constant, so the lookup falls
			// through to no license.
			string applicationKey = (string)httpContext.Application["ComponentArtWebChart_AppKey"];

			// Check application key
			if(strAppKey==applicationKey)
				return new WebChartLicense(this,null, 0);

			// Any mismatch returns null without consulting allowExceptions.
			return null;
		}
		#endregion
 

	}
}
