/*
 * Raised by OleCommand and MsSqlCommand outside log-only mode, keeping the driver error as inner;
 * catching PrireToException also catches it.
 */
using System;
using System.Security.Permissions;

namespace PrireTo.InnerCore
{
    [CoverageExclude("Just Exceptions. Sam 2008-09-17")]
    [Serializable]
    public class DatabaseException : PrireToException
    {
        public DatabaseException(string message) : base(message) { }
        public DatabaseException(string message, Exception inner) : base(message, inner) { }
    }
}
