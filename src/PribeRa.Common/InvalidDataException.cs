/*
 * Exception for invalid data, deriving from ApplicationException; it can be created with no
 * arguments or with a message.
 */
using System;

namespace PribeRa.Common
{
    public class InvalidDataException : ApplicationException
    {
        public InvalidDataException()
        {

        }

        public InvalidDataException(string message)
            : base(message)
        {

        }
    }
}
