/*
 * Exception that carries an integer errorCode beside its message; the message-only constructor
 * leaves errorCode at 0.
 */
using System;

namespace Brineren.Entity
{
    public class ExceptionHelper : Exception
    {
        public int errorCode { get; set; }
        public ExceptionHelper(string sMsg) : base(sMsg)
        {
        }

        public ExceptionHelper(string sMsg, int code) : this(sMsg)
        {
            errorCode = code;
        }
    }
}
