using System;

namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>A fuel calibration saved alone to an XML file: where it comes from and the calibration section.</summary>
    [Serializable]
    public class CalibrationDataSource
    {
        public string DataSource;
        public string Database;
        public string CalibrationXml;
    }
}
