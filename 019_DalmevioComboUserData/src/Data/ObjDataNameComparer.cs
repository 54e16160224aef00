using System;
using System.Collections.Generic;

namespace Dalmevio.Combo.UserData
{
    /// <summary>Orders objects by name (case ignored).</summary>
    public class ObjDataNameComparer : IComparer<ObjData>
    {
        public int Compare(ObjData x, ObjData y)
        {
            return string.Compare(x.ObjName, y.ObjName, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
