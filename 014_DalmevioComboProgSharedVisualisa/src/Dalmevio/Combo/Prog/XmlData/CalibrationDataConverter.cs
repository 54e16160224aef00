namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>Fills a CalibrationDataSource from a configuration's calibration section.</summary>
    public static class CalibrationDataConverter
    {
        public delegate void SavingConverter(CalibrationData calibration, ref CalibrationDataSource source);

        public static SavingConverter GetSavingConverterObject()
        {
            return delegate (CalibrationData calibration, ref CalibrationDataSource source)
            {
                source.CalibrationXml = calibration.ConfigXml;
            };
        }
    }
}
