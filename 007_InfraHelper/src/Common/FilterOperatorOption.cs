namespace Infra.Helper.Common
{
    /// <summary>
    /// How a filter compares its column with its value; sent to the database as the integer.
    /// </summary>
    public enum FilterOperatorOption
    {
        Equal = 0,
        Like
    }
}
