using System.Collections.Generic;
using System.Xml.Linq;

namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>
    /// The car database the CAN-reading windows choose vehicles from: the car names (CarData) and
    /// the cars with their XML descriptions (XmlCarData), loaded by ProgDbTools. One car: its marque,
    /// model, type, id and the EDW settings it is configured with.
    /// </summary>
    public class ComboCarData
    {
        public static List<string> CarData;

        public static List<ComboCarData> XmlCarData = new List<ComboCarData>();

        public string CarMarque;
        public string CarModel;
        public string CarType;
        public int CarId;
        public string EdwXml;

        /// <summary>A car from its Car element (attributes Marque, Model, Type, Id; child Edw holds the EDW settings).</summary>
        public ComboCarData(XElement car)
        {
            CarMarque = (string)car.Attribute("Marque") ?? (string)car.Attribute("Name") ?? string.Empty;
            CarModel = (string)car.Attribute("Model") ?? string.Empty;
            CarType = (string)car.Attribute("Type") ?? string.Empty;
            CarId = (int?)car.Attribute("Id") ?? 0;
            XElement edw = car.Element("Edw");
            EdwXml = edw == null ? null : edw.ToString();
        }

        public override string ToString()
        {
            return CarMarque + " " + CarModel + " " + CarType;
        }
    }
}
