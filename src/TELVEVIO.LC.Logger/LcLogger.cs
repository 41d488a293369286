using System.Diagnostics;
using System.Globalization;

namespace TELVEVIO.LC.Logger
{
    /// <summary>
    /// The debug log, written to the trace listeners.
    /// </summary>
    public static class LcLogger
    {
        /// <summary>
        /// Writes a debug message of the given source.
        /// </summary>
        public static void Debug(string source, string message)
        {
            Trace.WriteLine(message, source);
        }

        /// <summary>
        /// Writes a formatted debug message of the given source.
        /// </summary>
        public static void DebugFormat(string source, string format, params object[] args)
        {
            Debug(source, string.Format(CultureInfo.InvariantCulture, format, args));
        }
    }
}
