namespace Dalmevio.Combo.Calc.Data
{
    /// <summary>An object of the calculation database, as FuelClient's OnObjsLoaded event hands a list of them on.</summary>
    public class DbCalcObjData
    {
    }
}
