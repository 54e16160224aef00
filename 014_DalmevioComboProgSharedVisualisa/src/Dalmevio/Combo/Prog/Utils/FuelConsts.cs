namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>Constants of the fuel measurement.</summary>
    public static class FuelConsts
    {
        /// <summary>Tank a fuel characteristic is made for; DOUBLE is tank 1 and 2 together.</summary>
        public enum TankType
        {
            NONE,
            TANK1,
            TANK2,
            DOUBLE
        }
    }
}
