namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>What a CAN expander control asks of its window about the fuel measurement.</summary>
    public interface ICanFuelControlMediator
    {
        bool IsAnalogFuelEnabled { get; }

        void EnableAnalogFuel();

        void DisableAnalogFuel();

        bool CalibrationExists();
    }
}
