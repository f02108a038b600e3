namespace Infra.Helper.Common
{
    /// <summary>
    /// Sort direction; Asc and ASC are Ascending, Desc and DESC are Descending.
    /// </summary>
    public enum OrderByOption
    {
        Ascending,
        Descending,
        Asc = Ascending,
        ASC = Ascending,
        Desc = Descending,
        DESC = Descending
    }
}
