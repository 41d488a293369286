using System;

namespace TELVEVIO.LC.Base
{
    /// <summary>
    /// Extensions of string.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Whether both strings are equal by ordinal comparison; either may be null.
        /// </summary>
        public static bool EqualsOrdinal(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.Ordinal);
        }
    }
}
