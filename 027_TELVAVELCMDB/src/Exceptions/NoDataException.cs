/*
 * Exception with one fixed "No data found." message and no arguments.
 */
using System;

namespace TELVAVEL.CMDB.Exceptions
{
    public class NoDataException : Exception
    {
        public NoDataException()
            : base("No data found.")
        {
        }
    }
}
