namespace TELVEVIO.LC.ContextHelper
{
    /// <summary>
    /// Keeps the help keyword that the program's F1 help opens.
    /// </summary>
    public static class LcContextHelper
    {
        /// <summary>
        /// The current help keyword.
        /// </summary>
        public static string HelpKeyword
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets the current help keyword.
        /// </summary>
        public static void SetHelpKeyword(string keyword)
        {
            HelpKeyword = keyword;
        }
    }
}
