/*
 * Exception with one fixed message for a user who lacks the required authority.
 */
using System;

namespace TELVAVEL.CMDB.Exceptions
{
    public class NoAuthorityException : Exception
    {
        public NoAuthorityException()
            : base("The user is no NetworkManager user.")
        {
        }
    }
}
