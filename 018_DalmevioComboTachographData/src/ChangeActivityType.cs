/*
 * Five activity kinds numbered 0 to 4, with Unknown last.
 */
namespace Dalmevio.Combo.Tachograph.Data
{
    public enum ChangeActivityType
    {
        Rest = 0,
        Availability,
        Work,
        Drive,
        Unknown,
    }
}
