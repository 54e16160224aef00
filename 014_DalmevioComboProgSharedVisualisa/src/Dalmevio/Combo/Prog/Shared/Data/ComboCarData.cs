using System.Collections.Generic;
using System.Xml.Linq;

namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>
    /// The car database the CAN-reading windows choose vehicles from: the car names (CarData) and
    /// their XML descriptions (XmlCarData), loaded by ProgDbTools.
    /// </summary>
    public static class ComboCarData
    {
        public static List<string> CarData;

        public static List<XElement> XmlCarData;
    }
}
