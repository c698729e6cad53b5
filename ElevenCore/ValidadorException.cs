/*
 * Exception type carrying a message and, optionally, its underlying cause.
 */
using System;

namespace ElevenCore
{
    public class ValidadorException : Exception
    {
        public ValidadorException(string mensaje) : base(mensaje) { }
        /// <summary>
        /// Keeps the causing exception available as InnerException.
        /// </summary>
        public ValidadorException(string mensaje, Exception interna) : base(mensaje, interna) { }
    }
}
