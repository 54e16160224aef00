/*
 * Looks up the default effective authorization item for a privilege by its integer code, and
 * returns null rather than throwing when no item exists.
 */
namespace Dalmevio.Combo.Authorization.Shared.Data
{
    public class DefaultEffectiveAuthorizationData : EffectiveAuthorizationData
    {
        public override EffectiveAuthorizationDataItem GetEffectiveAuthorizationDataItem(PrivilegeCodes privilege)
        {
            EffectiveAuthorizationDataItem item = null;
            if (PrivilegeCode2EffectiveAuthorizationDataItem.ContainsKey((int)privilege))
            {
                item = PrivilegeCode2EffectiveAuthorizationDataItem[(int)privilege];
            }
            return item;
        }
    }
}
