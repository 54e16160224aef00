using Dalmevio.Development.Tools.UniversalCache;

namespace Dalmevio.Combo.PointData.Data
{
    /// <summary>
    /// A user's assignment to a point; cached under the pair (point, user).
    /// </summary>
    public class ComboPointUser : ICacheable
    {
        public int PointId { get; set; }

        public int UserId { get; set; }

        public bool Equals(ICacheable other)
        {
            ComboPointUser u = other as ComboPointUser;
            return u != null && u.PointId == PointId && u.UserId == UserId;
        }

        public override int GetHashCode()
        {
            return PointId * 397 ^ UserId;
        }
    }
}
