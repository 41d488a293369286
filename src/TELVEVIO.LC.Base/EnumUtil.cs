using System;

namespace TELVEVIO.LC.Base
{
    /// <summary>
    /// Conversions between the members of the enum T and their names.
    /// </summary>
    public static class EnumUtil<T> where T : struct
    {
        /// <summary>
        /// Gets the member named value, else defaultValue.
        /// </summary>
        public static T? GetEnumFromString(string value, T? defaultValue)
        {
            if (value == null || !Enum.IsDefined(typeof(T), value))
            {
                return defaultValue;
            }

            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
