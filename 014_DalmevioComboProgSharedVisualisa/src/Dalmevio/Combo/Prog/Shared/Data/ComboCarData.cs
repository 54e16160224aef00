using System.Collections.Generic;

namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>
    /// One car of the car database that the CAN windows choose vehicles from (loaded by
    /// ProgDbTools): its type, marque and model, and for the CAN expander and the CAN translator the
    /// table file it needs (a descriptor, the key of CanExpanderFiles / CanTranslatorFiles), the car
    /// ID bytes written with it, the lowest module version it needs and the options it offers.
    /// </summary>
    public class ComboCarData
    {
        /// <summary>What a CAN expander can read from a car.</summary>
        public enum CanExpanderOption { FUEL_1, FUEL_2, ROTATION }

        /// <summary>A function a CAN translator offers for a car.</summary>
        public class CanTranslatorOption
        {
            public string Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }

        public static List<ComboCarData> CarData;

        public static List<ComboCarData> XmlCarData;

        /// <summary>CAN expander tables (256 bytes) by descriptor.</summary>
        public static Dictionary<string, byte[]> CanExpanderFiles;

        /// <summary>CAN translator tables (256 bytes) by descriptor.</summary>
        public static Dictionary<string, byte[]> CanTranslatorFiles;

        public string CarType { get; set; }
        public string CarMarque { get; set; }
        public string CarModel { get; set; }

        public string CanExpanderDataDescriptor { get; set; }
        public byte[] CanExpanderCarIdBytes { get; set; }
        public string CanExpanderVersion { get; set; }
        public List<CanExpanderOption> CanExpanderOptions { get; set; }

        public string CanTranslatorDataDescriptor { get; set; }
        public byte[] CanTranslatorCarIdBytes { get; set; }
        public byte[] CanTranslatorData { get; set; }
        public string CanTranslatorVersion { get; set; }
        public List<CanTranslatorOption> CanTranslatorOptions { get; set; }

        /// <summary>The car's id in the database, and the EDW settings (a Config fragment) it is configured with.</summary>
        public int CarId { get; set; }
        public string EdwXml { get; set; }

        public override string ToString()
        {
            return CarMarque + " " + CarModel + " " + CarType;
        }

        /// <summary>Extension of the configuration files that carry the fuel chart too.</summary>
        public const string XML_EXTENSION = ".kchar";
        /// <summary>Marks a car whose name the database does not know.</summary>
        public const string UnknownCarSymbol = "?";
    }
}
