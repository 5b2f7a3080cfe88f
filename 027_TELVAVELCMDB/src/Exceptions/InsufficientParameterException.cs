/*
 * Exception carrying one fixed message about insufficient parameters; it takes no arguments.
 */
using System;

namespace TELVAVEL.CMDB.Exceptions
{
    public class InsufficientParameterException : Exception
    {
        public InsufficientParameterException()
            : base("Insufficient parameters.")
        {
        }
    }
}
