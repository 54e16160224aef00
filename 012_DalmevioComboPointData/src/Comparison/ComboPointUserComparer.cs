/*
 * Lets hash-based collections match ComboPointUser values through the user's own equality and hash
 * code, while treating a null argument as unequal to any value, including another null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Dalmevio.Combo.PointData.Data;

namespace Dalmevio.Combo.PointData.Comparison
{
    public class ComboPointUserComparer : IEqualityComparer<ComboPointUser>
    {
        #region IEqualityComparer<ComboPointUser> Members
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ComboPointUser x, ComboPointUser y)
        {
            if (x == null || y == null)
            {
                return false;
            }
            // The cast picks the Equals overload that takes ICacheable, rather than object.Equals.
            return x.Equals((Development.Tools.UniversalCache.ICacheable)y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetHashCode(ComboPointUser obj)
        {
            if (obj == null)
            {
                // Every null hashes to int.MinValue. Equals still rejects null, so a null key
                // never matches.
                return int.MinValue;
            }
            return obj.GetHashCode();
        }

        #endregion
    }
}
