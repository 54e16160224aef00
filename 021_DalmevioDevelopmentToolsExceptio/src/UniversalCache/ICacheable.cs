namespace Dalmevio.Development.Tools.UniversalCache
{
    /// <summary>
    /// An object kept in the universal cache; two entries stand for the same cached object when
    /// Equals(ICacheable) says so.
    /// </summary>
    public interface ICacheable
    {
        bool Equals(ICacheable other);
    }
}
