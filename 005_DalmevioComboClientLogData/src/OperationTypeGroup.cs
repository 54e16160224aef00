/*
 * Enumerates operation groups with fixed integer codes; zero, the default value, is Unknown.
 */
namespace Dalmevio.Combo.ClientLog.Data
{
    public enum OperationTypeGroup
    {
        Unknown = 0,
        GetNewRecords = 1,
        GetRecords = 2,
    }
}
