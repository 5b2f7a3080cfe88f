/*
 * Exception with one fixed message reporting that no valid license exists.
 */
using System;

namespace TELVAVEL.CMDB.Exceptions
{
    public class NoLicenseException : Exception
    {
        public NoLicenseException()
            : base("No valid license for the CMDB WebService.")
        {
        }
    }
}
