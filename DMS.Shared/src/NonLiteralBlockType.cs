using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Summary description for NonLiteralBlockType.
    /// </summary>
    [ComVisible(false)]
    public enum NonLiteralBlockType
    {
        /// <summary>
        /// SlidingQuotes is 0 and the default value; SquareBrackets is 1.
        /// </summary>
        SlidingQuotes,
        SquareBrackets,
        /// <summary>
        /// Names stand bare; only text literals are enclosed, in single quotes.
        /// </summary>
        SingleQuote
    }
}
