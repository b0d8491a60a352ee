namespace LANNOLIX.Extensions
{
    /// <summary>
    /// Comparison operator used by CollectionsEx.IsSize to compare a collection's size with a value.
    /// </summary>
    public enum Compare
    {
        /// <summary>
        /// IsSize puts the count on the left: GreaterThan means count &gt; value.
        /// </summary>
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Equal
    }
}
