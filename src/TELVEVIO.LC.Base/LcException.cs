using System;

namespace TELVEVIO.LC.Base
{
    /// <summary>
    /// The exception that the light-curtain configuration code throws.
    /// </summary>
    public class LcException : Exception
    {
        /// <summary>
        /// Creates the exception with the name of its source and its message.
        /// </summary>
        public LcException(string source, string message)
            : base(message)
        {
            this.Source = source;
        }
    }
}
