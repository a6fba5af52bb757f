/*
 * Base of DatabaseException; it has only a message constructor and a message-with-inner-exception
 * constructor.
 */
using System;

namespace PrireTo.InnerCore
{
    public class PrireToException : Exception
    {
        public PrireToException(string message) : base(message) { }
        public PrireToException(string message, Exception inner) : base(message, inner) { }
    }

}
