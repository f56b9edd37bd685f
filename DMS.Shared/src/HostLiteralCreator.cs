/*
 * Wraps a field name in the identifier quoting style that a data host reports, so the name can be
 * placed in that host's query text.
 */
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None)]
    public class HostLiteralCreator
    {
        /// <summary>
        /// For example, "Order Date" becomes "[Order Date]" for SquareBrackets and "`Order Date`"
        /// for SlidingQuotes; any other block type returns the name unchanged.
        /// </summary>
        public static string GetNonLiteral(IDataHost host, string fieldName)
        {
            switch (host.NonLiteralBlockType)
            {
                case NonLiteralBlockType.SquareBrackets:
                    return string.Format("[{0}]", fieldName);

                case NonLiteralBlockType.SlidingQuotes:
                    return string.Format("`{0}`", fieldName);
            }
            return fieldName;
        }
    }
}
