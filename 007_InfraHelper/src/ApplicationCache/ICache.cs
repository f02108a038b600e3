namespace Infra.Helper.ApplicationCache
{
    /// <summary>
    /// Marks a cache layer class that serves T from the application cache.
    /// </summary>
    public interface ICache<T>
    {
    }
}
