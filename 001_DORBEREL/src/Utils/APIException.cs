/*
 * An exception that carries an API message; Message returns exactly the text passed in, in place
 * of the base exception text.
 */
using System;

namespace DORBEREL.Utils
{
    public class APIException : Exception
    {
        string message;

        public APIException (string message)
        {
            this.message = message;
        }

        public override string Message
        {
            get { return message; }
        }
    }
}
