using DMS.Shared;

namespace DMS.MsJET
{
    /// <summary>
    /// The SQL operators for the comparisons of a search; the like comparisons all give LIKE, and
    /// the wildcards are put around the value by the caller.
    /// </summary>
    public static class Search
    {
        public static string GetSearchTypeEnumValue(ComparismType searchtype)
        {
            switch (searchtype)
            {
                case ComparismType.Like:
                case ComparismType.LikePre:
                case ComparismType.LikePost:
                    return "LIKE";
                case ComparismType.GreaterThan:
                    return ">";
                case ComparismType.LessThan:
                    return "<";
                case ComparismType.GreaterThanOrEqualTo:
                    return ">=";
                case ComparismType.LessThanOrEqualTo:
                    return "<=";
                case ComparismType.NotEqual:
                    return "<>";
                default:
                    return "=";
            }
        }
    }
}
